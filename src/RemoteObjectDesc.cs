/*
 * Describes a remote object as its full handle plus a display name, in a serializable struct with
 * sequential layout. Equality requires both the handle, compared with FullObjectHandle's own ==,
 * and the name to match. The hash combines the handle's hash with the name's, so
 * FullObjectHandle's hashing has to agree with its equality for this struct to work as a
 * dictionary key.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[Serializable]
[StructLayout( LayoutKind.Sequential )]
public struct RemoteObjectDesc
{
  public FullObjectHandle Obj;
  public string VisibleName;
  public RemoteObjectDesc( FullObjectHandle obj, string visibleName )
  {
    Obj = obj;
    VisibleName = visibleName;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("Obj={0}, VisibleName={1}", Obj, VisibleName);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    // A null VisibleName hashes as 0. == compares it ordinally and case-sensitively, so
    // names differing only in case are unequal.
    int ret = Obj.GetHashCode() * 78145987;
    ret += ( VisibleName == null ? 0 : VisibleName.GetHashCode() ) * 81568665;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( RemoteObjectDesc lhs, RemoteObjectDesc rhs )
  {
    // The handle is checked first, and the name is compared only when the handles match.
    return ( ( lhs.Obj == rhs.Obj ) && ( lhs.VisibleName == rhs.VisibleName ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( RemoteObjectDesc lhs, RemoteObjectDesc rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( RemoteObjectDesc rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    if ( ( obj != null ) && ( obj.GetType() == typeof( RemoteObjectDesc ) ) )
    {
      var rhs = (RemoteObjectDesc) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
