/*
 * Bundles the inputs for an externally driven render in a serializable struct with sequential
 * layout: an int context identifier, two shader source strings, a 64-bit shader hash and a
 * viewport scale vector. The == operator compares all five fields and is the one comparison that
 * !=, Equals and Equals(object) call, while GetHashCode mixes the same five with distinct
 * multipliers. Any field added here has to go into the constructor, ToString, == and GetHashCode
 * alike, or equal values could hash differently and values that differ could compare equal.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[Serializable]
[StructLayout( LayoutKind.Sequential )]
public struct RenderExternalParameters
{
  public int RenderContextIdentifier;
  public string DepthPeelShaderDeclarations;
  public string LightingShaderFunction;
  public ulong LightingShaderHash;
  public FloatVector2 ViewportScale;
  public RenderExternalParameters( int renderContextIdentifier, string depthPeelShaderDeclarations, string lightingShaderFunction, ulong lightingShaderHash, FloatVector2 viewportScale )
  {
    RenderContextIdentifier = renderContextIdentifier;
    DepthPeelShaderDeclarations = depthPeelShaderDeclarations;
    LightingShaderFunction = lightingShaderFunction;
    LightingShaderHash = lightingShaderHash;
    ViewportScale = viewportScale;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("RenderContextIdentifier={0}, DepthPeelShaderDeclarations={1}, LightingShaderFunction={2}, LightingShaderHash={3}, ViewportScale={4}", RenderContextIdentifier, DepthPeelShaderDeclarations, LightingShaderFunction, LightingShaderHash, ViewportScale);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    // A null shader string hashes as 0. == compares LightingShaderHash in full, but
    // its 64 bits are folded to 32 for the hash code, so distinct values can collide.
    int ret = ( LightingShaderFunction == null ? 0 : LightingShaderFunction.GetHashCode() ) * 84991343;
    ret += ( DepthPeelShaderDeclarations == null ? 0 : DepthPeelShaderDeclarations.GetHashCode() ) * 81568665;
    ret += ViewportScale.GetHashCode() * 91836699;
    ret += RenderContextIdentifier.GetHashCode() * 78145987;
    // The fold XORs the two 32-bit halves, so LightingShaderHash=4294967297, whose high and low
    // words are both 1, gives 0, the same contribution as a hash of 0.
    ret += LightingShaderHash.GetHashCode() * 88414021;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( RenderExternalParameters lhs, RenderExternalParameters rhs )
  {
    // The shader strings compare ordinally, with null equal to null. ViewportScale uses
    // FloatVector2's own ==, and the check stops at the first field that differs.
    return ( ( lhs.RenderContextIdentifier == rhs.RenderContextIdentifier ) && ( lhs.DepthPeelShaderDeclarations == rhs.DepthPeelShaderDeclarations ) && ( lhs.LightingShaderFunction == rhs.LightingShaderFunction ) && ( lhs.LightingShaderHash == rhs.LightingShaderHash ) && ( lhs.ViewportScale == rhs.ViewportScale ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( RenderExternalParameters lhs, RenderExternalParameters rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( RenderExternalParameters rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    if ( ( obj != null ) && ( obj.GetType() == typeof( RenderExternalParameters ) ) )
    {
      var rhs = (RenderExternalParameters) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
