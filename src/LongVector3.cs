/*
 * Provides a three-component vector of 64-bit integers with the same arithmetic, indexing and
 * equality surface as the two-component form, plus a cross product and a polar angle. Results are
 * returned as new values, and the receiver changes only through Assign, AssignSingle and the
 * indexer setter. Length, Theta and Phi are computed in double, and Phi depends on Length and
 * refuses a zero vector. Scaling or dividing by a double truncates each component toward zero,
 * while int scaling and int division stay in 64-bit integer arithmetic.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct LongVector3 : System.IEquatable<LongVector3>
	{
		public  long X;
		public  long Y;
		public  long Z;

		public LongVector3( long x, long y, long z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public void Assign( long x, long y, long z )
		{
			X = x;
			Y = y;
			Z = z;
		}

		public void AssignSingle( long value )
		{
			X = value;
			Y = value;
			Z = value;
		}
		
		public double Length
        {
            get
            {
				// Y and X are widened into temporaries and Z is cast inline, so every square is
				// taken in double; (2, 3, 6) gives sqrt(4 + 9 + 36) = 7.
				double tmp1 , tmp2;
				tmp1 = Y ;
				tmp2 = X;
				
                return (double)Math.Sqrt(tmp2 * tmp2 + tmp1 * tmp1 + (double)Z * Z);
            }
        }
		
		
		public double Theta
        {
            get
            {
                // Angle in radians of the (X, Y) projection from the positive X axis, -π to π. Z
                // is ignored, and (0, 0, z) gives 0.
                return Math.Atan2( Y, X );
            }
        }
		
		
		public double Phi
        {
            get
            {
                // Angle in radians between the vector and the positive Z axis, 0 to π. For (0, 0,
                // 5) the ratio is 5 / 5 = 1 and the result is 0, and for (0, 0, -5) it is π.
                double length = Length;

                // A zero vector is rejected here, before the division by its length.
                if( length <= 0 )
                    throw new InvalidOperationException("Cannot compute phi with length 0.");

                return Math.Acos( Z / length );
            }
        }
		
		
		public DoubleVector3 Normalize()
        {
            DoubleVector3 result;
            result.X = X;
            result.Y = Y;
            result.Z = Z;
            // Widens each component and lets DoubleVector3.Normalize produce the result.
            return result.Normalize();
        }
		
		
		public LongVector3 Negate()
        {
            LongVector3 result;
            result.X = -X;
            result.Y = -Y;
            result.Z = -Z;
            return result;
        }
		
		
		public LongVector3 Add( LongVector3 vectorB )
        {
            LongVector3 result;
            result.X = X + vectorB.X;
            result.Y = Y + vectorB.Y;
            result.Z = Z + vectorB.Z;
            return result;
        }
		
		
		public LongVector3 Subtract( LongVector3 vectorB )
        {
            LongVector3 result;
            result.X = X - vectorB.X;
            result.Y = Y - vectorB.Y;
            result.Z = Z - vectorB.Z;
            return result;
        }
		
		
		public LongVector3 Scale( double scale )
        {
            LongVector3 result;
			// Each product is formed in double and cast back, truncating toward zero, so Z = -7
			// with scale 0.5 gives -3.
			result.X = ( long )(X * scale);
			result.Y = (long)(Y * scale);
			result.Z = (long)(Z * scale);
            return result;
        }
		
		
		public LongVector3 Scale( int scale )
		{
			long tmpScale = ( long )scale;
			LongVector3 result;
            result.X = X * tmpScale;
            result.Y = Y * tmpScale;
            result.Z = Z * tmpScale;
            return result;
        }
		
		
		public double DotProduct( LongVector3 vectorB )
        {
			// Products and sum are formed in long before the conversion to double.
			return Z * vectorB.Z + Y * vectorB.Y + X * vectorB.X;
        }
		
		
		/// <summary>
		/// Standard cross product. Tracing (1, 0, 0) × (0, 1, 0): X = 0·0 − 1·0 = 0, Y = 0·0 − 0·1
		/// = 0, Z = 1·1 − 0·0 = 1, giving (0, 0, 1).
		/// </summary>
		public LongVector3 CrossProduct( LongVector3 vectorB )
        {
            LongVector3 result;
			
			long tmp1, tmp2, tmp3, tmp4, tmp5;
			tmp1 = X;
			tmp2 = Y;
			tmp3 = Z;
			tmp4 = vectorB.Y;
			tmp5 = vectorB.Z;
			
            result.X = tmp5 * tmp2 - tmp4 * tmp3;
			// tmp2 held Y for result.X and is reused here for vectorB.X, so result.X must be
			// computed before this reassignment.
			tmp2 = vectorB.X;
            result.Y = tmp2 * tmp3 - tmp5 * tmp1;
            // Y is read from the field because tmp2 no longer holds it.
            result.Z = tmp1 * tmp4 - tmp2 * Y;
            return result;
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
			builder.AppendFormat( "X={0}, Y={1}, Z={2}", X, Y, Z );
			builder.Append( "}" );
			return builder.ToString();
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// unchecked lets the sum wrap on overflow; the terms are out of component order,
				// which addition does not care about.
				return X.GetHashCode() * 78145987 +
					Z.GetHashCode() * 84991343 +
						Y.GetHashCode() * 81568665;
			}
		}

		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator==( LongVector3 lhs, LongVector3 rhs )
		{
			// Exact comparison of all three components; the byte round trip yields the same bool.
			return (byte)( 	lhs.X == rhs.X
							&& lhs.Y == rhs.Y
							&& lhs.Z == rhs.Z
							? 1 : 0 ) != 0;
		}

		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator!=( LongVector3 lhs, LongVector3 rhs )
		{
			return (byte)( lhs == rhs ? 0 : 1 ) != 0;
		}

		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool Equals( LongVector3 rhs )
		{
			return (byte)( this == rhs ? 1 : 0 ) != 0;
		}
		
		
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override bool Equals( object obj )
		{
			// Only a boxed LongVector3 can compare equal; null or any other type returns false
			// without throwing.
			if( obj != null && obj.GetType() == typeof( Privizo.Interop.ProxyLib.LongVector3 ) )
			{
				Privizo.Interop.ProxyLib.LongVector3 rhs = ( Privizo.Interop.ProxyLib.LongVector3 )obj;
				return (byte)( this == rhs ? 1 : 0 ) != 0;
			}

			return false;
		}
		
		public long this[int index]
		{
			get
			{
				// Indices 0, 1 and 2 map to X, Y and Z; anything else throws
				// ArgumentOutOfRangeException from both get and set.
				switch( index )
				{
				case 2:
					return Z;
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
				case 2:
					Z = value;
					break;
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


		public static Privizo.Interop.ProxyLib.LongVector3 operator -(Privizo.Interop.ProxyLib.LongVector3 lhs, Privizo.Interop.ProxyLib.LongVector3 rhs)
		{
			return lhs.Subtract(rhs);			
		}
		
		public static Privizo.Interop.ProxyLib.LongVector3 operator -(Privizo.Interop.ProxyLib.LongVector3 v)
		{
			return v.Negate();			
		}

		public static Privizo.Interop.ProxyLib.LongVector3 operator +(Privizo.Interop.ProxyLib.LongVector3 lhs, Privizo.Interop.ProxyLib.LongVector3 rhs)
		{
			return lhs.Add(rhs);			
		}
		
		/// <summary>
		/// The scalar-first forms copy the vector and reuse Scale, so either operand order gives
		/// the same result.
		/// </summary>
		public static Privizo.Interop.ProxyLib.LongVector3 operator *( double lhs, Privizo.Interop.ProxyLib.LongVector3 rhs )
		{
			LongVector3 v = rhs;
			return v.Scale( lhs );
		}
		
		public static Privizo.Interop.ProxyLib.LongVector3 operator *( int lhs, Privizo.Interop.ProxyLib.LongVector3 rhs )
		{
			LongVector3 v = rhs;
			return v.Scale( lhs );
		}
		
		public static Privizo.Interop.ProxyLib.LongVector3 operator *(Privizo.Interop.ProxyLib.LongVector3 lhs, double rhs)
		{
			return lhs.Scale(rhs);			
		}
		
		public static Privizo.Interop.ProxyLib.LongVector3 operator *(Privizo.Interop.ProxyLib.LongVector3 lhs, int rhs)
		{
			return lhs.Scale(rhs);			
		}
		
		public static Privizo.Interop.ProxyLib.LongVector3 operator /(Privizo.Interop.ProxyLib.LongVector3 lhs, double rhs)
		{
            LongVector3 result;
            // Divides in double and truncates toward zero, so (9, -9, 4) / 2.0 gives (4, -4, 2).
            result.X = ( long )(lhs.X / rhs);
            result.Y = ( long )(lhs.Y / rhs);
            result.Z = ( long )(lhs.Z / rhs);
            return result;
		}
		
		public static Privizo.Interop.ProxyLib.LongVector3 operator /( Privizo.Interop.ProxyLib.LongVector3 lhs, int rhs )
		{
			long tmpRhs = ( long )rhs;

            LongVector3 result;
            // Integer division truncates toward zero, and a zero divisor throws
            // DivideByZeroException.
            result.X = lhs.X / tmpRhs;
            result.Y = lhs.Y / tmpRhs;
            result.Z = lhs.Z / tmpRhs;
            return result;
		}
	}
}
