/*
 * Defines a mutable three-component vector of 16-bit signed integers. Sums, differences and scaled
 * values are computed in int or double and then cast back to Int16 for each component, while
 * Length, the angles and DotProduct stay in double. The operators only forward to the named
 * methods, except division, which is written inline. The ==, != and both Equals overloads all
 * share one componentwise test that runs through ==, and their boolean results are marshaled as
 * one byte for unmanaged callers.
 */
namespace Privizo.Interop.ProxyLib
{
	using System;
	using System.Runtime.InteropServices;

	#region ShortVector3 structure.

	/// <summary>
	/// Fields are public and mutable. Assign, AssignSingle and the indexer setter change the vector
	/// in place, while every arithmetic method returns a new vector and leaves this one untouched.
	/// </summary>
	[Serializable]
	public struct ShortVector3:
		IEquatable<ShortVector3>
	{
		public Int16 X;

		public Int16 Y;

		public Int16 Z;

		public ShortVector3(Int16 x, Int16 y, Int16 z)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
		}

		public void Assign(Int16 x, Int16 y, Int16 z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public void AssignSingle(Int16 value)
		{
			X = value;
			Y = value;
			Z = value;
		}

		/// <summary>
		/// Each component is widened to double before squaring, so large components cannot
		/// overflow; (3,4,0) gives 5.
		/// </summary>
		public double Length
		{
			get
			{
				double x = this.X;
				double y = this.Y;
				double z = this.Z;

				return Math.Sqrt(x * x + y * y + z * z);
			}
		}

		/// <summary>
		/// Gives the angle in radians of (X,Y) measured from the +X axis, in the range -π to π, and
		/// ignores Z; (0,0,z) gives 0.
		/// </summary>
		public double Theta
		{
			get
			{
				return Math.Atan2(this.Y, this.X);
			}
		}

		/// <summary>
		/// Gives the angle from the +Z axis, from 0 to π: (0,0,5) gives acos(1) = 0 and (0,0,-5)
		/// gives π. The zero vector throws before the division by length can happen.
		/// </summary>
		public double Phi
		{
			get
			{
				double length = this.Length;

				if (length <= 0)
				{
					throw new InvalidOperationException("Cannot compute phi with length 0.");
				}

				return Math.Acos(this.Z / length);
			}
		}

		/// <summary>
		/// Copies the components into a DoubleVector3 and returns that type's Normalize result, so
		/// the unit vector keeps its fractional parts.
		/// </summary>
		public DoubleVector3 Normalize()
		{
			DoubleVector3 resultVector;

			resultVector.X = this.X;
			resultVector.Y = this.Y;
			resultVector.Z = this.Z;

			return resultVector.Normalize();
		}

		/// <summary>
		/// -32768 stays -32768, because 32768 does not fit in Int16 and the cast keeps only the low
		/// 16 bits.
		/// </summary>
		public ShortVector3 Negate()
		{
			ShortVector3 resultVector;

			resultVector.X = (Int16)(-this.X);
			resultVector.Y = (Int16)(-this.Y);
			resultVector.Z = (Int16)(-this.Z);

			return resultVector;
		}

		/// <summary>
		/// Operands are promoted to int and the sum is cast back, so in the default unchecked
		/// context 30000 + 10000 = 40000 comes out as -25536.
		/// </summary>
		public ShortVector3 Add(ShortVector3 vectorB)
		{
			ShortVector3 resultVector;

			resultVector.X = (Int16)(this.X + vectorB.X);
			resultVector.Y = (Int16)(this.Y + vectorB.Y);
			resultVector.Z = (Int16)(this.Z + vectorB.Z);

			return resultVector;
		}

		public ShortVector3 Subtract(ShortVector3 vectorB)
		{
			ShortVector3 resultVector;

			resultVector.X = (Int16)(this.X - vectorB.X);
			resultVector.Y = (Int16)(this.Y - vectorB.Y);
			resultVector.Z = (Int16)(this.Z - vectorB.Z);

			return resultVector;
		}

		/// <summary>
		/// The (int) cast truncates toward zero before narrowing, so (5,-5,3) scaled by 0.5 gives
		/// (2,-2,1).
		/// </summary>
		public ShortVector3 Scale(double scale)
		{
			ShortVector3 resultVector;

			resultVector.X = (Int16)(int)(this.X * scale);
			resultVector.Y = (Int16)(int)(this.Y * scale);
			resultVector.Z = (Int16)(int)(this.Z * scale);

			return resultVector;
		}

		/// <summary>
		/// The product is formed in int and then narrowed to its low 16 bits, so 200 * 200 = 40000
		/// becomes -25536.
		/// </summary>
		public ShortVector3 Scale(int scale)
		{
			ShortVector3 resultVector;

			resultVector.X = (Int16)(this.X * scale);
			resultVector.Y = (Int16)(this.Y * scale);
			resultVector.Z = (Int16)(this.Z * scale);

			return resultVector;
		}

		public double DotProduct(ShortVector3 vectorB)
		{
			// The components are widened to double before multiplying, so the sum of three
			// products near 2^30 cannot wrap.
			return ((double)this.Z * vectorB.Z) + ((double)this.Y * vectorB.Y) + ((double)this.X * vectorB.X);
		}

		/// <summary>
		/// Right-handed cross product computed in int and narrowed per component; (1,0,0) × (0,1,0)
		/// gives (0,0,1).
		/// </summary>
		public ShortVector3 CrossProduct(ShortVector3 vectorB)
		{
			Int16 x = this.X;
			Int16 y = this.Y;
			Int16 z = this.Z;

			ShortVector3 resultVector;

			resultVector.X = (Int16)((vectorB.Z * y) - (vectorB.Y * z));
			resultVector.Y = (Int16)((vectorB.X * z) - (x * vectorB.Z));
			resultVector.Z = (Int16)((x * vectorB.Y) - (vectorB.X * y));

			return resultVector;
		}

		/// <summary>
		/// Produces text such as "{X=1, Y=-2, Z=3}".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();

			buffer.Append("{");
			buffer.AppendFormat("X={0}, Y={1}, Z={2}", this.X, this.Y, this.Z);
			buffer.Append("}");

			return buffer.ToString();
		}

		/// <summary>
		/// Each component gets its own multiplier, so (1,2,3) and (3,2,1) are weighted differently.
		/// The sum is allowed to wrap in int.
		/// </summary>
		public override int GetHashCode()
		{
			var hashCode =
				this.X.GetHashCode() * 78145987 +
				this.Z.GetHashCode() * 84991343 +
				this.Y.GetHashCode() * 81568665;

			return hashCode;
		}

		/// <summary>
		/// Exact match on all three components.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(ShortVector3 lhs, ShortVector3 rhs)
		{
			bool areEqual =
			(
				lhs.X == rhs.X && 
				lhs.Y == rhs.Y && 
				lhs.Z == rhs.Z
			);

			return areEqual;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(ShortVector3 lhs, ShortVector3 rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(ShortVector3 rhs)
		{
			return this == rhs;
		}

		/// <summary>
		/// Only a boxed ShortVector3 can match; null, or another vector type with the same numbers,
		/// returns false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == typeof(ShortVector3))
			{
				var sv = (ShortVector3)obj;
				return this == sv;
			}

			return false;
		}

		/// <summary>
		/// Index 0, 1 and 2 map to X, Y and Z; any other index throws in both the getter and the
		/// setter.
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

					default:
						throw new ArgumentOutOfRangeException("index");
				}
			}
		}

		public static ShortVector3 operator -(ShortVector3 lhs, ShortVector3 rhs)
		{
			return lhs.Subtract(rhs);
		}

		public static ShortVector3 operator -(ShortVector3 v)
		{
			return v.Negate();
		}

		public static ShortVector3 operator +(ShortVector3 lhs, ShortVector3 rhs)
		{
			return lhs.Add(rhs);
		}

		public static ShortVector3 operator *(double lhs, ShortVector3 rhs)
		{
			return rhs.Scale(lhs);
		}

		public static ShortVector3 operator *(int lhs, ShortVector3 rhs)
		{
			return rhs.Scale(lhs);
		}

		public static ShortVector3 operator *(ShortVector3 lhs, double rhs)
		{
			return lhs.Scale(rhs);
		}

		public static ShortVector3 operator *(ShortVector3 lhs, int rhs)
		{
			return lhs.Scale(rhs);
		}

		/// <summary>
		/// Divides in double and truncates toward zero, so (7,-7,1) / 2.0 gives (3,-3,0).
		/// </summary>
		public static ShortVector3 operator /(ShortVector3 lhs, double rhs)
		{
			ShortVector3 resultVector;

			resultVector.X = (Int16)(int)(lhs.X / rhs);
			resultVector.Y = (Int16)(int)(lhs.Y / rhs);
			resultVector.Z = (Int16)(int)(lhs.Z / rhs);

			return resultVector;
		}

		/// <summary>
		/// Integer division truncates toward zero, and a zero divisor throws DivideByZeroException.
		/// -32768 / -1 gives 32768 in int, which the cast turns back into -32768.
		/// </summary>
		public static ShortVector3 operator /(ShortVector3 lhs, int rhs)
		{
			ShortVector3 resultVector;

			resultVector.X = (Int16)(lhs.X / rhs);
			resultVector.Y = (Int16)(lhs.Y / rhs);
			resultVector.Z = (Int16)(lhs.Z / rhs);

			return resultVector;
		}
	}

	#endregion // ShortVector3 structure.
}
