/*
 * Pairs a proxy render-state object with a FloatVector4 colour in a struct with sequential layout.
 * Equality is decided only by ==, which !=, Equals and Equals(object) reuse, while GetHashCode
 * weights the two fields with distinct multipliers.
 */
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[StructLayout( LayoutKind.Sequential )]
public struct RenderStateResult
{
  public IProxyObject RenderState;
  public FloatVector4 Color;
  public RenderStateResult( IProxyObject renderState, FloatVector4 color )
  {
    RenderState = renderState;
    Color = color;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("RenderState={0}, Color={1}", RenderState, Color);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    // A null RenderState hashes as 0, as == accepts two null references as equal.
    int ret = ( RenderState == null ? 0 : RenderState.GetHashCode() ) * 78145987;
    ret += Color.GetHashCode() * 81568665;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( RenderStateResult lhs, RenderStateResult rhs )
  {
    // RenderState matches only by reference identity, so two results naming different proxy
    // objects differ even when their colours agree. Color uses FloatVector4's ==.
    return ( ( lhs.RenderState == rhs.RenderState ) && ( lhs.Color == rhs.Color ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( RenderStateResult lhs, RenderStateResult rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( RenderStateResult rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    // A boxed value of another type, or null, yields false without attempting the cast.
    if ( ( obj != null ) && ( obj.GetType() == typeof( RenderStateResult ) ) )
    {
      var rhs = (RenderStateResult) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
