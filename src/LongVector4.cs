/*
 * A mutable value type holding four 64-bit integer components X, Y, Z and T, with component-wise
 * arithmetic, length and angle helpers, and value equality. Negate, Add, Subtract and Scale build
 * a fresh result and leave the receiver unchanged. The arithmetic operators forward to those
 * methods, except the two division operators, which compute their results inline. Only Assign,
 * AssignSingle and the indexer setter change the receiver in place.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct LongVector4 : IEquatable<LongVector4>
	{
		#region Constructor
		public LongVector4(Int64 x, Int64 y, Int64 z, Int64 t)
		{
			X = x;
			Y = y;
			Z = z;
			T = t;
		}
		#endregion
		#region Functions
		public void Assign(Int64 x, Int64 y, Int64 z, Int64 t)
		{
			X = x;
			Y = y;
			Z = z;
			T = t;
		}

		public void AssignSingle(Int64 value)
		{
			X = value;
			Y = value;
			Z = value;
			T = value;
		}

		public double Length
		{
			get
			{
				// Each component is widened to double before squaring, so the squares and their
				// sum are computed in floating point rather than Int64; e.g. (3,4,0,0) gives 5.
				double zx = this.X;
				double zy = this.Y;
				double zz = this.Z;
				double zt = this.T;
				return Math.Sqrt(zx * zx + zy * zy + zz * zz + zt * zt);
			}
		}

		public double Theta
		{
			// Uses only X and Y, so Z and T are ignored; the angle is in radians as returned by
			// Math.Atan2, e.g. X=0, Y=1 gives pi/2.
			get { return Math.Atan2(this.Y, this.X); }
		}

		public DoubleVector4 Normalize()
		{
			// Copies the integer components into a DoubleVector4 and returns that type's Normalize
			// result, so the normalized components are computed in the double type rather than
			// truncated to integers here.
			DoubleVector4 result;
			result.X = this.X;
			result.Y = this.Y;
			result.Z = this.Z;
			result.T = this.T;
			return result.Normalize();
		}

		public LongVector4 Negate()
		{
			LongVector4 result;

			result.X = -this.X;
			result.Y = -this.Y;
			result.Z = -this.Z;
			result.T = -this.T;

			return result;
		}

		public LongVector4 Add(LongVector4 vectorB)
		{
			LongVector4 result;

			result.X = this.X + vectorB.X;
			result.Y = this.Y + vectorB.Y;
			result.Z = this.Z + vectorB.Z;
			result.T = this.T + vectorB.T;

			return result;
		}

		public LongVector4 Subtract(LongVector4 vectorB)
		{
			LongVector4 result;

			result.X = this.X - vectorB.X;
			result.Y = this.Y - vectorB.Y;
			result.Z = this.Z - vectorB.Z;
			result.T = this.T - vectorB.T;

			return result;
		}

		public LongVector4 Scale(double scale)
		{
			LongVector4 result;

			// Each product is computed in double and the cast truncates toward zero, e.g. X=7 with
			// scale 0.5 gives 3, and X=-7 gives -3.
			result.X = (Int64)(this.X * scale);
			result.Y = (Int64)(this.Y * scale);
			result.Z = (Int64)(this.Z * scale);
			result.T = (Int64)(this.T * scale);

			return result;
		}


		public LongVector4 Scale(Int32 scale)
		{
			Int64 zscale = scale;
			LongVector4 result;

			result.X = this.X * zscale;
			result.Y = this.Y * zscale;
			result.Z = this.Z * zscale;
			result.T = this.T * zscale;

			return result;
		}

		public double DotProduct(LongVector4 vectorB)
		{
			// The products and their sum are evaluated in Int64, and only the final sum is
			// converted to double for the return.
			return this.X * vectorB.X + this.Y * vectorB.Y + this.Z * vectorB.Z + this.T * vectorB.T;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("{");
			sb.AppendFormat("X={0}, Y={1}, Z={2}, T={3}", X, Y, Z, T);
			sb.Append("}");

			return sb.ToString();
		}
		#endregion
		#region Operators
		public override Int32 GetHashCode()
		{
			// Every one of the four components feeds the sum, so vectors that are equal under ==
			// always produce the same hash.
			Int32 hash = this.X.GetHashCode() * 78145987;
			hash = this.Z.GetHashCode() * 84991343 + hash;
			hash = this.Y.GetHashCode() * 81568665 + hash;
			hash = this.T.GetHashCode() * 88414021 + hash;
			return hash;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(LongVector4 lhs, LongVector4 rhs)
		{
			return ((lhs.X == rhs.X && lhs.Y == rhs.Y) && lhs.Z == rhs.Z) && lhs.T == rhs.T;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(LongVector4 lhs, LongVector4 rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(LongVector4 rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			// The exact type check means null, or a boxed value of any other type, compares as
			// false.
			if (obj != null && obj.GetType() == typeof(LongVector4))
			{
				return this == (LongVector4)obj;
			}

			return false;
		}

		/// <summary>
		/// Indexes 0, 1, 2 and 3 map to X, Y, Z and T in that order; any other index throws
		/// ArgumentOutOfRangeException in both the getter and the setter.
		/// </summary>
		public Int64 this[Int32 index]
		{
			get
			{
				switch (index)
				{
					case 0: return this.X;
					case 1: return this.Y;
					case 2: return this.Z;
					case 3: return this.T;
				}
				throw new ArgumentOutOfRangeException("index");
			}
			set
			{
				switch (index)
				{
					case 0: this.X = value; break;
					case 1: this.Y = value; break;
					case 2: this.Z = value; break;
					case 3: this.T = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}

		public static LongVector4 operator -(LongVector4 lhs, LongVector4 rhs)
		{
			return lhs.Subtract(rhs);
		}

		public static LongVector4 operator -(LongVector4 v)
		{
			return v.Negate();
		}

		public static LongVector4 operator +(LongVector4 lhs, LongVector4 rhs)
		{
			return lhs.Add(rhs);
		}

		public static LongVector4 operator *(double lhs, LongVector4 rhs)
		{
			// The scalar-first forms copy rhs and call Scale on the copy, giving the same result
			// as the vector-first forms.
			LongVector4 obj = rhs;
			return obj.Scale(lhs);
		}

		public static LongVector4 operator *(Int32 lhs, LongVector4 rhs)
		{
			LongVector4 obj = rhs;
			return obj.Scale(lhs);
		}

		public static LongVector4 operator *(LongVector4 lhs, double rhs)
		{
			return lhs.Scale(rhs);
		}

		public static LongVector4 operator *(LongVector4 lhs, Int32 rhs)
		{
			return lhs.Scale(rhs);
		}

		public static LongVector4 operator /(LongVector4 lhs, double rhs)
		{
			LongVector4 result;

			// Each quotient is computed in double and truncated toward zero, e.g. 7 / 2.0 gives 3.
			result.X = (Int64)(lhs.X / rhs);
			result.Y = (Int64)(lhs.Y / rhs);
			result.Z = (Int64)(lhs.Z / rhs);
			result.T = (Int64)(lhs.T / rhs);

			return result;
		}

		public static LongVector4 operator /(LongVector4 lhs, Int32 rhs)
		{
			LongVector4 result;

			// Integer division truncates toward zero, e.g. -7 / 2 gives -3; a zero divisor throws
			// DivideByZeroException.
			result.X = lhs.X / rhs;
			result.Y = lhs.Y / rhs;
			result.Z = lhs.Z / rhs;
			result.T = lhs.T / rhs;

			return result;
		}
		#endregion
		#region Fields
		public Int64 X;
		public Int64 Y;
		public Int64 Z;
		public Int64 T;
		#endregion
	}
}
