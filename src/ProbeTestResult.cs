/*
 * Pairs a proxy object with an Inside flag in a struct with sequential layout. Equality is decided
 * only in ==, which !=, Equals and Equals(object) reuse, and GetHashCode weights each of the two
 * fields with its own multiplier.
 */
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[StructLayout( LayoutKind.Sequential )]
public struct ProbeTestResult
{
  public IProxyObject Probe;
  public bool Inside;
  public ProbeTestResult( IProxyObject probe, [MarshalAs(UnmanagedType.U1)] bool inside )
  {
    Probe = probe;
    Inside = inside;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("Probe={0}, Inside={1}", Probe, Inside);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    // A null Probe hashes as 0.
    int ret = ( Probe == null ? 0 : Probe.GetHashCode() ) * 78145987;
    // Inside=true adds 81568665 to the hash and false adds 0.
    ret += Inside.GetHashCode() * 81568665;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( ProbeTestResult lhs, ProbeTestResult rhs )
  {
    // Probe has an interface type, so == here tests reference identity: two distinct proxy objects
    // never match, even if their contents agree.
    return ( ( lhs.Probe == rhs.Probe ) && ( lhs.Inside == rhs.Inside ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( ProbeTestResult lhs, ProbeTestResult rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( ProbeTestResult rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    if ( ( obj != null ) && ( obj.GetType() == typeof( ProbeTestResult ) ) )
    {
      var rhs = (ProbeTestResult) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
