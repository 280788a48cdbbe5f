/*
 * Provides a two-component vector of 64-bit integers with arithmetic, geometric queries, indexed
 * access and value equality. Arithmetic methods build a fresh result and leave the receiver
 * unchanged, while Assign, AssignSingle and the indexer setter mutate it. The operators only
 * forward to those methods or repeat their arithmetic inline. Length, Theta, Normalize,
 * Scale(double) and division by a double go through floating point, and the ones that return a
 * LongVector2 truncate back toward zero.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct LongVector2 : System.IEquatable<LongVector2>
	{
		public  long X;
		public  long Y;

		public LongVector2( long x, long y )
		{
			X = x;
			Y = y;
		}

		public void Assign( long x, long y )
		{
			X = x;
			Y = y;
		}

		public void AssignSingle( long value )
		{
			X = value;
			Y = value;
		}
		
		public double Length
        {
            get
            {
               
				// Components are widened to double before squaring, so the squares cannot overflow
				// a long; (3, 4) gives sqrt(9 + 16) = 5.
				double x, y;
                x = X;
                y = Y;

                return (double)Math.Sqrt(x * x + y * y);
            }
        }
		
		
		public double Theta
        {
            get
            {
                // Angle in radians from the positive X axis, in the range -π to π; Math.Atan2
                // returns 0 for (0, 0) rather than throwing.
                return Math.Atan2( Y, X );
            }
        }
		
		
		/// <summary>
		/// Widens to DoubleVector2 and lets that type's Normalize produce the result, so its
		/// handling of a zero vector applies here.
		/// </summary>
		public DoubleVector2 Normalize()
        {
            DoubleVector2 result;
            result.X = X;
            result.Y = Y;
            return result.Normalize();
        }
		
		
		public LongVector2 Negate()
        {
            LongVector2 result;
            result.X = -X;
            result.Y = -Y;
            return result;
        }
		
		
		public LongVector2 Add( LongVector2 vectorB )
        {
            LongVector2 result;
            result.X = X + vectorB.X;
            result.Y = Y + vectorB.Y;
            return result;
        }
		
		
		public LongVector2 Subtract( LongVector2 vectorB )
        {
            LongVector2 result;
            result.X = X - vectorB.X;
            result.Y = Y - vectorB.Y;
            return result;
        }
		
		
		public LongVector2 Scale( double scale )
        {
            LongVector2 result;
			// Multiplies in double and casts back, truncating toward zero: X = 5 with scale 0.5
			// gives 2.5 and then 2, and X = -5 gives -2.
			result.X = ( long )(X * scale);
			result.Y = ( long )(Y * scale);
            return result;
        }
		
		
		public LongVector2 Scale( int scale )
		{
			// Widens the int first so the multiply is done in 64-bit arithmetic.
			long tmpScale = ( long )scale;
			LongVector2 result;
            result.X = X * tmpScale;
            result.Y = Y * tmpScale;
            return result;
        }
		
		
		public double DotProduct( LongVector2 vectorB )
        {
			// Products and sum are computed in long, and only the final result is converted to
			// double.
			return Y * vectorB.Y + X * vectorB.X;
        }

		
		/// <summary>
		/// Returns a System.String that represents the current System.Object.
		/// </summary>
		/// <returns>
		/// A System.String that represents the current System.Object.
		/// </returns>
		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			builder.Append( "{" );
			builder.AppendFormat( "X={0}, Y={1}", X, Y );
			builder.Append( "}" );
			return builder.ToString();
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// unchecked lets the weighted sum wrap on overflow. X and Y use different
				// multipliers, so swapping the components generally changes the hash.
				return X.GetHashCode() * 78145987 +
					Y.GetHashCode() * 81568665;
			}
		}

		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator==( LongVector2 lhs, LongVector2 rhs )
		{
			// Exact component comparison; the byte round trip yields the same bool, and the return
			// is marked for one-byte marshalling.
			return (byte)( 	lhs.X == rhs.X
							&& lhs.Y == rhs.Y
							? 1 : 0 ) != 0;
		}

		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator!=( LongVector2 lhs, LongVector2 rhs )
		{
			return (byte)( lhs == rhs ? 0 : 1 ) != 0;
		}

		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool Equals( LongVector2 rhs )
		{
			return (byte)( this == rhs ? 1 : 0 ) != 0;
		}
		
		
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override bool Equals( object obj )
		{
			// Only a boxed LongVector2 can compare equal; null or any other type returns false.
			if( obj != null && obj.GetType() == typeof( Privizo.Interop.ProxyLib.LongVector2 ) )
			{
				Privizo.Interop.ProxyLib.LongVector2 rhs = ( Privizo.Interop.ProxyLib.LongVector2 )obj;
				return (byte)( this == rhs ? 1 : 0 ) != 0;
			}

			return false;
		}
		
		public long this[int index]
		{
			get
			{
				// Index 0 maps to X and 1 to Y; any other index throws ArgumentOutOfRangeException
				// from both get and set.
				switch( index )
				{
				case 1:
					return Y;
				case 0:
					return X;
				}
				throw new ArgumentOutOfRangeException("index");
			}
			set
			{
				switch( index )
				{
				case 1:
					Y = value;
					break;
				case 0:
					X = value;
					break;
				default:
					throw new ArgumentOutOfRangeException("index");
				}
			}
		}


		public static Privizo.Interop.ProxyLib.LongVector2 operator -(Privizo.Interop.ProxyLib.LongVector2 lhs, Privizo.Interop.ProxyLib.LongVector2 rhs)
		{
			return lhs.Subtract(rhs);			
		}
		
		public static Privizo.Interop.ProxyLib.LongVector2 operator -(Privizo.Interop.ProxyLib.LongVector2 v)
		{
			return v.Negate();			
		}

		public static Privizo.Interop.ProxyLib.LongVector2 operator +(Privizo.Interop.ProxyLib.LongVector2 lhs, Privizo.Interop.ProxyLib.LongVector2 rhs)
		{
			return lhs.Add(rhs);			
		}
		
		/// <summary>
		/// The scalar-first forms copy the vector and reuse Scale, so 2 * v and v * 2 give the same
		/// result.
		/// </summary>
		public static Privizo.Interop.ProxyLib.LongVector2 operator *( double lhs, Privizo.Interop.ProxyLib.LongVector2 rhs )
		{
			LongVector2 v = rhs;
			return v.Scale( lhs );
		}
		
		public static Privizo.Interop.ProxyLib.LongVector2 operator *( int lhs, Privizo.Interop.ProxyLib.LongVector2 rhs )
		{
			LongVector2 v = rhs;
			return v.Scale( lhs );
		}
		
		public static Privizo.Interop.ProxyLib.LongVector2 operator *(Privizo.Interop.ProxyLib.LongVector2 lhs, double rhs)
		{
			return lhs.Scale(rhs);			
		}
		
		public static Privizo.Interop.ProxyLib.LongVector2 operator *(Privizo.Interop.ProxyLib.LongVector2 lhs, int rhs)
		{
			return lhs.Scale(rhs);			
		}
		
		public static Privizo.Interop.ProxyLib.LongVector2 operator /(Privizo.Interop.ProxyLib.LongVector2 lhs, double rhs)
		{
            LongVector2 result;
            // Divides in double and truncates each component toward zero, so (7, -7) / 2.0 gives
            // (3, -3).
            result.X = ( long )(lhs.X / rhs);
            result.Y = ( long )(lhs.Y / rhs);
            return result;
		}
		
		public static Privizo.Interop.ProxyLib.LongVector2 operator /( Privizo.Interop.ProxyLib.LongVector2 lhs, int rhs )
		{
			long tmpRhs = ( long )rhs;
			
            LongVector2 result;
            // Integer division truncates toward zero, so (7, -7) / 2 gives (3, -3); a zero divisor
            // throws DivideByZeroException.
            result.X = lhs.X / tmpRhs ;
            result.Y = lhs.Y / tmpRhs;
            return result;
		}
	}
}
