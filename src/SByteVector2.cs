/*
 * Implements a two-component signed-byte vector whose arithmetic wraps rather than throwing. Sums,
 * differences, negation and integer or double scaling are computed in int or double and then cast
 * back to sbyte. Length, Theta, DotProduct and Normalize return doubles instead, so they never
 * wrap. The operators are thin wrappers over the named methods, and the indexer maps 0 and 1 to X
 * and Y.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[Serializable]
[StructLayout( LayoutKind.Sequential )]
public struct SByteVector2 : IEquatable<SByteVector2>
{
  public sbyte X;
  public sbyte Y;
  public SByteVector2( sbyte x, sbyte y )
  {
    X = x;
    Y = y;
  }
  public void Assign( sbyte x, sbyte y )
  {
    X = x;
    Y = y;
  }
  public void AssignSingle( sbyte value )
  {
    X = value;
    Y = value;
  }
  public double Length
  {
    get
    {
      // Widening to double before squaring avoids any overflow: (-128,-128) gives sqrt(32768),
      // about 181.02.
      double x = X;
      double y = Y;
      return Math.Sqrt( ( x * x ) + ( y * y ) );
    }
  }
  public double Theta
  {
    get
    {
      // Returns radians from Math.Atan2, so (0,1) gives π/2, (-1,0) gives π and (0,0) gives 0.
      return Math.Atan2( Y, X );
    }
  }
  public DoubleVector2 Normalize()
  {
    var v = new DoubleVector2( X, Y );
    return v.Normalize();
  }
  public SByteVector2 Negate()
  {
    // Negating -128 gives 128 as an int, which wraps back to -128.
    return new SByteVector2( unchecked( (sbyte) -X ), unchecked( (sbyte) -Y ) );
  }
  public SByteVector2 Add( SByteVector2 vectorB )
  {
    // Components add as int and are truncated to sbyte, so (100,0) + (100,0) yields (-56,0).
    return new SByteVector2( unchecked( (sbyte) ( X + vectorB.X ) ), unchecked( (sbyte) ( Y + vectorB.Y ) ) );
  }
  public SByteVector2 Subtract( SByteVector2 vectorB )
  {
    return new SByteVector2( unchecked( (sbyte) ( X - vectorB.X ) ), unchecked( (sbyte) ( Y - vectorB.Y ) ) );
  }
  public SByteVector2 Scale( double scale )
  {
    // The product is truncated toward zero before it wraps: X=3 scaled by 0.5 gives 1, X=-3 gives
    // -1, and X=100 scaled by 1.5 gives 150, which wraps to -106.
    return new SByteVector2( unchecked( (sbyte) (int) ( X * scale ) ), unchecked( (sbyte) (int) ( Y * scale ) ) );
  }
  public SByteVector2 Scale( int scale )
  {
    return new SByteVector2( unchecked( (sbyte) ( X * scale ) ), unchecked( (sbyte) ( Y * scale ) ) );
  }
  public double DotProduct( SByteVector2 vectorB )
  {
    // The sbyte products are promoted to int, so even (-128,-128)·(-128,-128) = 32768 comes back
    // exactly as a double.
    return ( Y * vectorB.Y ) + ( X * vectorB.X );
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("X={0}, Y={1}", X, Y);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    int ret = X.GetHashCode() * 78145987;
    ret += Y.GetHashCode() * 81568665;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( SByteVector2 lhs, SByteVector2 rhs )
  {
    return ( ( lhs.X == rhs.X ) && ( lhs.Y == rhs.Y ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( SByteVector2 lhs, SByteVector2 rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( SByteVector2 rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    if ( ( obj != null ) && ( obj.GetType() == typeof( SByteVector2 ) ) )
    {
      var rhs = (SByteVector2) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
  /// <summary>
  /// Only 0 and 1 are valid indexes, and any other index throws ArgumentOutOfRangeException from
  /// both get and set.
  /// </summary>
  public sbyte this[int index]
  {
    get
    {
      switch ( index )
      {
        case 0:
        {
          return X;
        }
        case 1:
        {
          return Y;
        }
      }
      throw new ArgumentOutOfRangeException( "index" );
    }
    set
    {
      switch ( index )
      {
        case 0:
        {
          X = value;
          break;
        }
        case 1:
        {
          Y = value;
          break;
        }
        default:
        {
          throw new ArgumentOutOfRangeException( "index" );
        }
      }
    }
  }
  public static SByteVector2 operator -( SByteVector2 lhs, SByteVector2 rhs )
  {
    return lhs.Subtract( rhs );
  }
  public static SByteVector2 operator -( SByteVector2 v )
  {
    return v.Negate();
  }
  public static SByteVector2 operator +( SByteVector2 lhs, SByteVector2 rhs )
  {
    return lhs.Add( rhs );
  }
  public static SByteVector2 operator *( double lhs, SByteVector2 rhs )
  {
    var tmp = rhs;
    return tmp.Scale( lhs );
  }
  public static SByteVector2 operator *( int lhs, SByteVector2 rhs )
  {
    var tmp = rhs;
    return tmp.Scale( lhs );
  }
  public static SByteVector2 operator *( SByteVector2 lhs, double rhs )
  {
    return lhs.Scale( rhs );
  }
  public static SByteVector2 operator *( SByteVector2 lhs, int rhs )
  {
    return lhs.Scale( rhs );
  }
  public static SByteVector2 operator /( SByteVector2 lhs, double rhs )
  {
    var tmp = new SByteVector2();
    // The division is done in double and truncates toward zero on the cast to int: X=7 divided by
    // 2.0 gives 3, and X=-7 gives -3.
    tmp.X = (sbyte) (int) ( lhs.X / rhs );
    tmp.Y = (sbyte) (int) ( lhs.Y / rhs );
    return tmp;
  }
  public static SByteVector2 operator /( SByteVector2 lhs, int rhs )
  {
    var tmp = new SByteVector2();
    // Integer division truncates toward zero and throws DivideByZeroException when rhs is 0. The
    // result of -128 / -1 is 128 as an int, which wraps to -128 in the default unchecked context.
    tmp.X = (sbyte) ( lhs.X / rhs );
    tmp.Y = (sbyte) ( lhs.Y / rhs );
    return tmp;
  }
}
}
