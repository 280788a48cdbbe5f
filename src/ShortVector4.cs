/*
 * Defines a mutable four-component vector of 16-bit signed integers with the same arithmetic rules
 * as the three-component form. Sums, differences and scaled values are computed in int or double
 * and narrowed to Int16 for each component, while Length and DotProduct stay in double. T is
 * treated as a fourth ordinary component everywhere except Theta, which reads only X and Y. The
 * operators forward to the named methods except division, and ==, != and both Equals overloads
 * share one componentwise test.
 */
namespace Privizo.Interop.ProxyLib
{
	using System;
	using System.Runtime.InteropServices;

	#region ShortVector4 structure.

	/// <summary>
	/// Fields are public and mutable. Assign, AssignSingle and the indexer setter modify in place,
	/// while arithmetic returns new values.
	/// </summary>
	[Serializable]
	public struct ShortVector4 :
		IEquatable<ShortVector4>
	{
		public Int16 X;

		public Int16 Y;

		public Int16 Z;

		public Int16 T;

		public ShortVector4(Int16 x, Int16 y, Int16 z, Int16 t)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
			this.T = t;
		}

		public void Assign(Int16 x, Int16 y, Int16 z, Int16 t)
		{
			X = x;
			Y = y;
			Z = z;
			T = t;
		}

		public void AssignSingle(Int16 value)
		{
			X = value;
			Y = value;
			Z = value;
			T = value;
		}

		/// <summary>
		/// All four components, T included, are squared in double; (1,1,1,1) gives 2.
		/// </summary>
		public double Length
		{
			get
			{
				double x = this.X;
				double y = this.Y;
				double z = this.Z;
				double t = this.T;

				return Math.Sqrt(x * x + y * y + z * z + t * t);
			}
		}

		/// <summary>
		/// Only X and Y take part, so Z and T do not change the result; (0,0,z,t) gives 0.
		/// </summary>
		public double Theta
		{
			get
			{
				return Math.Atan2(this.Y, this.X);
			}
		}

		/// <summary>
		/// Copies all four components into a DoubleVector4 and returns its Normalize result.
		/// </summary>
		public DoubleVector4 Normalize()
		{
			DoubleVector4 resultVector;

			resultVector.X = this.X;
			resultVector.Y = this.Y;
			resultVector.Z = this.Z;
			resultVector.T = this.T;

			return resultVector.Normalize();
		}

		/// <summary>
		/// -32768 in any component stays -32768, because its negation does not fit in Int16.
		/// </summary>
		public ShortVector4 Negate()
		{
			ShortVector4 resultVector;

			resultVector.X = (Int16)(-this.X);
			resultVector.Y = (Int16)(-this.Y);
			resultVector.Z = (Int16)(-this.Z);
			resultVector.T = (Int16)(-this.T);

			return resultVector;
		}

		/// <summary>
		/// The sum is formed in int and narrowed, so 30000 + 10000 in one component wraps to -25536
		/// under the default unchecked context.
		/// </summary>
		public ShortVector4 Add(ShortVector4 vectorB)
		{
			ShortVector4 resultVector;

			resultVector.X = (Int16)(this.X + vectorB.X);
			resultVector.Y = (Int16)(this.Y + vectorB.Y);
			resultVector.Z = (Int16)(this.Z + vectorB.Z);
			resultVector.T = (Int16)(this.T + vectorB.T);

			return resultVector;
		}

		public ShortVector4 Subtract(ShortVector4 vectorB)
		{
			ShortVector4 resultVector;

			resultVector.X = (Int16)(this.X - vectorB.X);
			resultVector.Y = (Int16)(this.Y - vectorB.Y);
			resultVector.Z = (Int16)(this.Z - vectorB.Z);
			resultVector.T = (Int16)(this.T - vectorB.T);

			return resultVector;
		}

		/// <summary>
		/// The double product is truncated toward zero and then narrowed, so (3,-3,1,0) scaled by
		/// 0.5 gives (1,-1,0,0).
		/// </summary>
		public ShortVector4 Scale(double scale)
		{
			ShortVector4 resultVector;

			resultVector.X = (Int16)(int)(this.X * scale);
			resultVector.Y = (Int16)(int)(this.Y * scale);
			resultVector.Z = (Int16)(int)(this.Z * scale);
			resultVector.T = (Int16)(int)(this.T * scale);

			return resultVector;
		}

		/// <summary>
		/// The int product keeps only its low 16 bits, so 300 * -200 = -60000 comes out as 5536.
		/// </summary>
		public ShortVector4 Scale(int scale)
		{
			ShortVector4 resultVector;

			resultVector.X = (Int16)(this.X * scale);
			resultVector.Y = (Int16)(this.Y * scale);
			resultVector.Z = (Int16)(this.Z * scale);
			resultVector.T = (Int16)(this.T * scale);

			return resultVector;
		}

		/// <summary>
		/// Components are widened to double before multiplying, so the sum cannot wrap.
		/// </summary>
		public double DotProduct(ShortVector4 vectorB)
		{
			return  ((double)this.T * vectorB.T) +
					((double)this.Z * vectorB.Z) +
					((double)this.Y * vectorB.Y) + 
					((double)this.X * vectorB.X);
		}

		/// <summary>
		/// Produces text such as "{X=1, Y=2, Z=3, T=4}".
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();

			buffer.Append("{");
			buffer.AppendFormat("X={0}, Y={1}, Z={2}, T={3}", this.X, this.Y, this.Z, this.T);
			buffer.Append("}");

			return buffer.ToString();
		}

		/// <summary>
		/// T gets a fourth multiplier of its own, so moving a value between T and another component
		/// changes the hash. The sum wraps in int.
		/// </summary>
		public override int GetHashCode()
		{
			var hashCode =
				this.X.GetHashCode() * 78145987 +
				this.Z.GetHashCode() * 84991343 +
				this.Y.GetHashCode() * 81568665 +
				this.T.GetHashCode() * 88414021;

			return hashCode;
		}

		/// <summary>
		/// All four components must match exactly.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(ShortVector4 lhs, ShortVector4 rhs)
		{
			bool areEqual =
			(
				lhs.X == rhs.X && 
				lhs.Y == rhs.Y && 
				lhs.Z == rhs.Z && 
				lhs.T == rhs.T
			);

			return areEqual;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(ShortVector4 lhs, ShortVector4 rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(ShortVector4 rhs)
		{
			return this == rhs;
		}

		/// <summary>
		/// Only a boxed ShortVector4 can match; null or any other type gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == typeof(ShortVector4))
			{
				var sv = (ShortVector4)obj;
				return this == sv;
			}

			return false;
		}

		/// <summary>
		/// Index 0 to 3 maps to X, Y, Z and T; anything else throws, whether reading or writing.
		/// </summary>
		public Int16 this[int index]
		{
			get
			{
				switch (index)
				{
					case 0:
						return this.X;

					case 1:
						return this.Y;

					case 2:
						return this.Z;

					case 3:
						return this.T;

					default:
						throw new ArgumentOutOfRangeException("index");
				}
			}
			set
			{
				switch (index)
				{
					case 0:
						this.X = value;
						break;

					case 1:
						this.Y = value;
						break;

					case 2:
						this.Z = value;
						break;

					case 3:
						this.T = value;
						break;

					default:
						throw new ArgumentOutOfRangeException("index");
				}
			}
		}

		public static ShortVector4 operator -(ShortVector4 lhs, ShortVector4 rhs)
		{
			return lhs.Subtract(rhs);
		}

		public static ShortVector4 operator -(ShortVector4 v)
		{
			return v.Negate();
		}

		public static ShortVector4 operator +(ShortVector4 lhs, ShortVector4 rhs)
		{
			return lhs.Add(rhs);
		}

		public static ShortVector4 operator *(double lhs, ShortVector4 rhs)
		{
			return rhs.Scale(lhs);
		}

		public static ShortVector4 operator *(int lhs, ShortVector4 rhs)
		{
			return rhs.Scale(lhs);
		}

		public static ShortVector4 operator *(ShortVector4 lhs, double rhs)
		{
			return lhs.Scale(rhs);
		}

		public static ShortVector4 operator *(ShortVector4 lhs, int rhs)
		{
			return lhs.Scale(rhs);
		}

		/// <summary>
		/// Each component is divided in double and truncated toward zero, so 7 / 2.0 gives 3 and -7
		/// / 2.0 gives -3.
		/// </summary>
		public static ShortVector4 operator /(ShortVector4 lhs, double rhs)
		{
			ShortVector4 resultVector;

			resultVector.X = (Int16)(int)(lhs.X / rhs);
			resultVector.Y = (Int16)(int)(lhs.Y / rhs);
			resultVector.Z = (Int16)(int)(lhs.Z / rhs);
			resultVector.T = (Int16)(int)(lhs.T / rhs);

			return resultVector;
		}

		/// <summary>
		/// Integer division truncates toward zero, and a zero divisor throws DivideByZeroException.
		/// </summary>
		public static ShortVector4 operator /(ShortVector4 lhs, int rhs)
		{
			ShortVector4 resultVector;

			resultVector.X = (Int16)(lhs.X / rhs);
			resultVector.Y = (Int16)(lhs.Y / rhs);
			resultVector.Z = (Int16)(lhs.Z / rhs);
			resultVector.T = (Int16)(lhs.T / rhs);

			return resultVector;
		}
	}

	#endregion // ShortVector4 structure.
}
