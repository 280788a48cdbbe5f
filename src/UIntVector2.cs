/*
 * Defines a mutable two-component vector of 32-bit unsigned integers. Per component, its
 * arithmetic wraps or truncates into UInt32, while Length, Theta, DotProduct and Normalize work in
 * double. The operators forward to Add, Subtract and Scale, division is written inline, and there
 * is no negation. ==, != and both Equals overloads share one componentwise test.
 */
namespace Privizo.Interop.ProxyLib
{
	using System;
	using System.Runtime.InteropServices;

	#region UIntVector2 structure.

	[Serializable]
	public struct UIntVector2:
		IEquatable<UIntVector2>
	{
		public UInt32 X;

		public UInt32 Y;

		public UIntVector2(UInt32 x, UInt32 y)
		{
			this.X = x;
			this.Y = y;
		}

		public void Assign(UInt32 x, UInt32 y)
		{
			X = x;
			Y = y;
		}

		public void AssignSingle(UInt32 value)
		{
			X = value;
			Y = value;
		}

		/// <summary>
		/// Components are widened to double before squaring, so values near UInt32.MaxValue cannot
		/// overflow; (3,4) gives 5.
		/// </summary>
		public double Length
		{
			get
			{
				double x = this.X;
				double y = this.Y;

				return Math.Sqrt(x * x + y * y);
			}
		}

		/// <summary>
		/// Both components are nonnegative, so the angle in radians always lies between 0 and π/2;
		/// (0,0) gives 0.
		/// </summary>
		public double Theta
		{
			get
			{
				return Math.Atan2(this.Y, this.X);
			}
		}

		/// <summary>
		/// Copies into a DoubleVector2 and returns that type's Normalize result.
		/// </summary>
		public DoubleVector2 Normalize()
		{
			DoubleVector2 resultVector;

			resultVector.X = this.X;
			resultVector.Y = this.Y;

			return resultVector.Normalize();
		}

		/// <summary>
		/// uint addition stays in uint and wraps under the default unchecked context, so 4294967295
		/// + 1 gives 0.
		/// </summary>
		public UIntVector2 Add(UIntVector2 vectorB)
		{
			UIntVector2 resultVector;

			resultVector.X = (UInt32)(this.X + vectorB.X);
			resultVector.Y = (UInt32)(this.Y + vectorB.Y);

			return resultVector;
		}

		/// <summary>
		/// No result is ever negative: 1 - 2 wraps to 4294967295.
		/// </summary>
		public UIntVector2 Subtract(UIntVector2 vectorB)
		{
			UIntVector2 resultVector;

			resultVector.X = (UInt32)(this.X - vectorB.X);
			resultVector.Y = (UInt32)(this.Y - vectorB.Y);

			return resultVector;
		}

		/// <summary>
		/// The product is computed in double and truncated toward zero by the cast, so 5 scaled by
		/// 0.5 gives 2.
		/// </summary>
		public UIntVector2 Scale(double scale)
		{
			UIntVector2 resultVector;

			resultVector.X = (UInt32)(this.X * scale);
			resultVector.Y = (UInt32)(this.Y * scale);

			return resultVector;
		}

		/// <summary>
		/// uint times int is evaluated in long, and the cast keeps the low 32 bits, so X = 3 scaled
		/// by -1 gives 4294967293.
		/// </summary>
		public UIntVector2 Scale(int scale)
		{
			UIntVector2 resultVector;

			resultVector.X = (UInt32)(this.X * scale);
			resultVector.Y = (UInt32)(this.Y * scale);

			return resultVector;
		}

		public double DotProduct(UIntVector2 vectorB)
		{
			// Components are widened to double before multiplying so that products and their sum cannot wrap.
			return  ((double)this.Y * vectorB.Y) + 
					((double)this.X * vectorB.X);
		}

		public override string ToString() {
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();

			buffer.Append("{");
			buffer.AppendFormat("X={0}, Y={1}", this.X, this.Y);
			buffer.Append("}");

			return buffer.ToString();
		}

		/// <summary>
		/// Y gets a different multiplier from X, so (1,2) and (2,1) are weighted differently. The
		/// sum wraps in int.
		/// </summary>
		public override int GetHashCode()
		{
			var hashCode =
				this.X.GetHashCode() * 78145987 +
				this.Y.GetHashCode() * 81568665;

			return hashCode;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(UIntVector2 lhs, UIntVector2 rhs)
		{
			bool areEqual =
			(
				lhs.X == rhs.X && 
				lhs.Y == rhs.Y
			);

			return areEqual;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(UIntVector2 lhs, UIntVector2 rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(UIntVector2 rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == typeof(UIntVector2))
			{
				var sv = (UIntVector2)obj;
				return this == sv;
			}

			return false;
		}

		/// <summary>
		/// Index 0 maps to X and 1 maps to Y; any other index throws, whether reading or writing.
		/// </summary>
		public UInt32 this[int index]
		{
			get
			{
				switch (index)
				{
					case 0:
						return this.X;

					case 1:
						return this.Y;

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

					default:
						throw new ArgumentOutOfRangeException("index");
				}
			}
		}

		public static UIntVector2 operator +(UIntVector2 lhs, UIntVector2 rhs)
		{
			return lhs.Add(rhs);
		}

		public static UIntVector2 operator -(UIntVector2 lhs, UIntVector2 rhs)
		{
			return lhs.Subtract(rhs);
		}

		public static UIntVector2 operator *(double lhs, UIntVector2 rhs)
		{
			return rhs.Scale(lhs);
		}

		public static UIntVector2 operator *(int lhs, UIntVector2 rhs)
		{
			return rhs.Scale(lhs);
		}

		public static UIntVector2 operator *(UIntVector2 lhs, double rhs)
		{
			return lhs.Scale(rhs);
		}

		public static UIntVector2 operator *(UIntVector2 lhs, int rhs)
		{
			return lhs.Scale(rhs);
		}

		/// <summary>
		/// Divides in double and truncates toward zero, so 7 / 2.0 gives 3.
		/// </summary>
		public static UIntVector2 operator /(UIntVector2 lhs, double rhs)
		{
			UIntVector2 resultVector;

			resultVector.X = (UInt32)(lhs.X / rhs);
			resultVector.Y = (UInt32)(lhs.Y / rhs);

			return resultVector;
		}

		/// <summary>
		/// The divisor is cast to UInt32 first, so -1 becomes 4294967295 and 10 / -1 gives 0.
		/// Integer division truncates, so 7 / 2 gives 3, and zero throws DivideByZeroException.
		/// </summary>
		public static UIntVector2 operator /(UIntVector2 lhs, int rhs)
		{
			UIntVector2 resultVector;

			resultVector.X = lhs.X / (UInt32)rhs;
			resultVector.Y = lhs.Y / (UInt32)rhs;

			return resultVector;
		}
	}
	#endregion // UIntVector2 structure.
}
