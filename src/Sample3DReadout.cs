/*
 * Groups what a 3D sample readout needs in a struct with sequential layout: a proxy object as its
 * target, a GlobalSampleFunction to read with, a DoubleRange of allowed values and a target
 * channel. Equality is decided in ==, which compares the target by reference and the other three
 * fields through their own types' ==, and !=, Equals and Equals(object) all call it. GetHashCode
 * hashes the same four fields, so a pair that == accepts also hashes alike as long as those field
 * types keep their hash and equality consistent.
 */
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[StructLayout( LayoutKind.Sequential )]
public struct Sample3DReadout
{
  public IProxyObject MovableObjectTarget;
  public GlobalSampleFunction ReadoutFunction;
  public DoubleRange AllowedValueRange;
  public Sample3DTargetChannel TargetChannel;
  public Sample3DReadout( IProxyObject movableObjectTarget, GlobalSampleFunction readoutFunction, DoubleRange allowedValueRange, Sample3DTargetChannel targetChannel )
  {
    MovableObjectTarget = movableObjectTarget;
    ReadoutFunction = readoutFunction;
    AllowedValueRange = allowedValueRange;
    TargetChannel = targetChannel;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("MovableObjectTarget={0}, ReadoutFunction={1}, AllowedValueRange={2}, TargetChannel={3}", MovableObjectTarget, ReadoutFunction, AllowedValueRange, TargetChannel);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    int ret = ReadoutFunction.GetHashCode() * 81568665;
    ret += TargetChannel.GetHashCode() * 88414021;
    // A null MovableObjectTarget contributes zero to the hash. The other
    // three fields supply their own hash codes, each weighted by a distinct multiplier.
    ret += ( MovableObjectTarget == null ? 0 : MovableObjectTarget.GetHashCode() ) * 78145987;
    ret += AllowedValueRange.GetHashCode() * 84991343;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( Sample3DReadout lhs, Sample3DReadout rhs )
  {
    // Evaluation stops at the first mismatching field, starting with the reference check on
    // MovableObjectTarget.
    return ( ( lhs.MovableObjectTarget == rhs.MovableObjectTarget ) && ( lhs.ReadoutFunction == rhs.ReadoutFunction ) && ( lhs.AllowedValueRange == rhs.AllowedValueRange ) && ( lhs.TargetChannel == rhs.TargetChannel ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( Sample3DReadout lhs, Sample3DReadout rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( Sample3DReadout rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    // Returns false for null or for a boxed value of another type.
    if ( ( obj != null ) && ( obj.GetType() == typeof( Sample3DReadout ) ) )
    {
      var rhs = (Sample3DReadout) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
