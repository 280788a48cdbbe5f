/*
 * Adds a TimesSelected count to the thread-and-object pair in a struct with sequential layout. All
 * three fields take part in == and GetHashCode, so two records that differ only in their count are
 * distinct keys.
 */
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[StructLayout( LayoutKind.Sequential )]
public struct RLSelectionState
{
  public long Thread;
  public IProxyObject Obj;
  public int TimesSelected;
  public RLSelectionState( long thread, IProxyObject obj, int timesSelected )
  {
    Thread = thread;
    Obj = obj;
    TimesSelected = timesSelected;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("Thread={0}, Obj={1}, TimesSelected={2}", Thread, Obj, TimesSelected);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    // A null Obj hashes as 0.
    int ret = ( Obj == null ? 0 : Obj.GetHashCode() ) * 81568665;
    ret += Thread.GetHashCode() * 78145987;
    // TimesSelected=3 adds 3 × 84991343 = 254974029, and a count of 26 already overflows the
    // product, which wraps in the default unchecked context.
    ret += TimesSelected.GetHashCode() * 84991343;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( RLSelectionState lhs, RLSelectionState rhs )
  {
    // Thread and TimesSelected compare by value and Obj by reference, in that order, and the check
    // stops at the first mismatch.
    return ( ( lhs.Thread == rhs.Thread ) && ( lhs.Obj == rhs.Obj ) && ( lhs.TimesSelected == rhs.TimesSelected ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( RLSelectionState lhs, RLSelectionState rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( RLSelectionState rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    if ( ( obj != null ) && ( obj.GetType() == typeof( RLSelectionState ) ) )
    {
      var rhs = (RLSelectionState) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
