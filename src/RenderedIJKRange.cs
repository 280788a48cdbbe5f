/*
 * Describes how a range of IJK cells is drawn, in a serializable struct with sequential layout. It
 * holds a slice mode, minimum and maximum integer extents, a double displacement, five on/off
 * rendering switches, and separate surface and wireframe colours. Because the layout is
 * sequential, the field order here is the order used when the struct is marshaled, so reordering
 * or inserting fields changes its native shape. The == operator compares all eleven fields, !=,
 * Equals and Equals(object) go through it, and GetHashCode covers the same eleven.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[Serializable]
[StructLayout( LayoutKind.Sequential )]
public struct RenderedIJKRange
{
  public RenderedIJKRangeMode SliceMode;
  public IntVector3 MinimumExtent;
  public IntVector3 MaximumExtent;
  public DoubleVector3 Displacement;
  public bool RenderTwoSided;
  public bool RenderProperties;
  public bool RenderFilter;
  public bool RenderWireframe;
  public bool RenderSurface;
  public RGBAColor SurfaceColor;
  public RGBAColor WireframeColor;
  /// <summary>
  /// The five bool parameters are each marshaled as one byte when this constructor is called
  /// through interop.
  /// </summary>
  public RenderedIJKRange( RenderedIJKRangeMode sliceMode, IntVector3 minimumExtent, IntVector3 maximumExtent, DoubleVector3 displacement, [MarshalAs(UnmanagedType.U1)] bool renderTwoSided, [MarshalAs(UnmanagedType.U1)] bool renderProperties, [MarshalAs(UnmanagedType.U1)] bool renderFilter, [MarshalAs(UnmanagedType.U1)] bool renderWireframe, [MarshalAs(UnmanagedType.U1)] bool renderSurface, RGBAColor surfaceColor, RGBAColor wireframeColor )
  {
    SliceMode = sliceMode;
    MinimumExtent = minimumExtent;
    MaximumExtent = maximumExtent;
    Displacement = displacement;
    RenderTwoSided = renderTwoSided;
    RenderProperties = renderProperties;
    RenderFilter = renderFilter;
    RenderWireframe = renderWireframe;
    RenderSurface = renderSurface;
    SurfaceColor = surfaceColor;
    WireframeColor = wireframeColor;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("SliceMode={0}, MinimumExtent={1}, MaximumExtent={2}, Displacement={3}, RenderTwoSided={4}, RenderProperties={5}, RenderFilter={6}, RenderWireframe={7}, RenderSurface={8}, SurfaceColor={9}, WireframeColor={10}", SliceMode, MinimumExtent, MaximumExtent, Displacement, RenderTwoSided, RenderProperties, RenderFilter, RenderWireframe, RenderSurface, SurfaceColor, WireframeColor);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    // Each field has its own multiplier, so changing a single switch moves the hash by that
    // multiplier alone. Turning RenderSurface from false to true adds 105527411, and turning
    // RenderWireframe on adds 102104733.
    int ret = SliceMode.GetHashCode() * 78145987;
    ret += SurfaceColor.GetHashCode() * 108950089;
    ret += MaximumExtent.GetHashCode() * 84991343;
    ret += WireframeColor.GetHashCode() * 112372767;
    ret += MinimumExtent.GetHashCode() * 81568665;
    ret += Displacement.GetHashCode() * 88414021;
    ret += RenderWireframe.GetHashCode() * 102104733;
    ret += RenderTwoSided.GetHashCode() * 91836699;
    ret += RenderFilter.GetHashCode() * 98682055;
    ret += RenderSurface.GetHashCode() * 105527411;
    ret += RenderProperties.GetHashCode() * 95259377;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( RenderedIJKRange lhs, RenderedIJKRange rhs )
  {
    // The comparison runs in field-declaration order and stops at the first mismatch. The extents,
    // the displacement and the colours use their own types' == operators.
    return ( ( lhs.SliceMode == rhs.SliceMode ) && ( lhs.MinimumExtent == rhs.MinimumExtent ) && ( lhs.MaximumExtent == rhs.MaximumExtent ) && ( lhs.Displacement == rhs.Displacement ) && ( lhs.RenderTwoSided == rhs.RenderTwoSided ) && ( lhs.RenderProperties == rhs.RenderProperties ) && ( lhs.RenderFilter == rhs.RenderFilter ) && ( lhs.RenderWireframe == rhs.RenderWireframe ) && ( lhs.RenderSurface == rhs.RenderSurface ) && ( lhs.SurfaceColor == rhs.SurfaceColor ) && ( lhs.WireframeColor == rhs.WireframeColor ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( RenderedIJKRange lhs, RenderedIJKRange rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( RenderedIJKRange rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    // Null or a boxed value of any other type returns false.
    if ( ( obj != null ) && ( obj.GetType() == typeof( RenderedIJKRange ) ) )
    {
      var rhs = (RenderedIJKRange) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
