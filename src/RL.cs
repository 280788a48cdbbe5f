/*
 * Pairs a long thread value with a proxy object in a struct with sequential layout. Its equality
 * covers both fields, and == is the single comparison that the other equality members reuse.
 */
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[StructLayout( LayoutKind.Sequential )]
public struct RL
{
  public long Thread;
  public IProxyObject Obj;
  public RL( long thread, IProxyObject obj )
  {
    Thread = thread;
    Obj = obj;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("Thread={0}, Obj={1}", Thread, Obj);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    // A null Obj hashes as 0. Thread=5 contributes 5 × 78145987 = 390729935.
    int ret = ( Obj == null ? 0 : Obj.GetHashCode() ) * 81568665;
    // long.GetHashCode XORs the low and high 32 bits, so Thread=-1 folds to 0 and contributes
    // nothing, the same as Thread=0.
    ret += Thread.GetHashCode() * 78145987;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( RL lhs, RL rhs )
  {
    // Thread compares by value and Obj by reference identity.
    return ( ( lhs.Thread == rhs.Thread ) && ( lhs.Obj == rhs.Obj ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( RL lhs, RL rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( RL rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    if ( ( obj != null ) && ( obj.GetType() == typeof( RL ) ) )
    {
      var rhs = (RL) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
