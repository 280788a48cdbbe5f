/*
 * A three-component double vector with value semantics: arithmetic methods return a new vector and
 * leave this one unchanged, while Assign, AssignSingle and the indexer setter write in place.
 * DoubleMatrix3x3 uses it for its rows and relies on Normalize and CrossProduct, and
 * HomogeneousMultiply applies a DoubleMatrix4x4. The operators forward to the named methods, and
 * equality is exact per component.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct DoubleVector3 : IEquatable<DoubleVector3>
	{
		public double X;
		public double Y;
		public double Z;

		public DoubleVector3(double x, double y, double z)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
		}

		public void Assign(double x, double y, double z)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
		}

		public void AssignSingle(double value)
		{
			this.X = value;
			this.Y = value;
			this.Z = value;
		}

		public double Length
		{
			get
			{
				return System.Math.Sqrt(X * X + Y * Y + Z * Z);
			}
		}

		/// <summary>
		/// Angle of the projection onto the XY plane, measured from +X toward +Y in (−π, π];
		/// (0,1,5) gives π/2, and the zero vector gives 0 without throwing.
		/// </summary>
		public double Theta
		{
			get
			{
				return System.Math.Atan2(this.Y, this.X);
			}
		}

		/// <summary>
		/// Angle from the +Z axis in [0, π]: (0,0,2) gives 0 and (1,0,0) gives π/2. The zero vector
		/// throws because Z/length would be 0/0.
		/// </summary>
		public double Phi
		{
			get
			{
				double length = Length;
				if (length <= 0.0)
					throw new System.InvalidOperationException("Cannot compute phi with length 0.");

				return System.Math.Acos(this.Z / length);
			}
		}

		/// <summary>
		/// Multiplies by the reciprocal of Length; a zero length throws InvalidOperationException,
		/// which also reaches callers of DoubleMatrix3x3.Normalize.
		/// </summary>
		public DoubleVector3 Normalize()
		{
			double length = Length;
			if (length <= 0.0)
				throw new System.InvalidOperationException("Cannot normalize a vector with length 0.");

			double scale = 1.0 / length;

			DoubleVector3 normalized;
			normalized.X = this.X * scale;
			normalized.Y = this.Y * scale;
			normalized.Z = this.Z * scale;
			return normalized;
		}

		public DoubleVector3 Negate()
		{
			DoubleVector3 negated;
			negated.X = -this.X;
			negated.Y = -this.Y;
			negated.Z = -this.Z;
			return negated;
		}

		public DoubleVector3 Add(DoubleVector3 o)
		{
			return this.Add(o.X, o.Y, o.Z);
		}

		public DoubleVector3 Add(double x, double y, double z)
		{
			DoubleVector3 sum;
			sum.X = this.X + x;
			sum.Y = this.Y + y;
			sum.Z = this.Z + z;
			return sum;
		}

		public DoubleVector3 Subtract(DoubleVector3 o)
		{
			return this.Subtract(o.X, o.Y, o.Z);
		}

		public DoubleVector3 Subtract(double x, double y, double z)
		{
			DoubleVector3 diff;
			diff.X = this.X - x;
			diff.Y = this.Y - y;
			diff.Z = this.Z - z;
			return diff;
		}

		/// <summary>
		/// Component-wise product, not a dot or cross product: (1,2,3) times (2,2,2) is (2,4,6).
		/// </summary>
		public DoubleVector3 Multiply(DoubleVector3 o)
		{
			return this.Multiply(o.X, o.Y, o.Z);
		}

		public DoubleVector3 Multiply(double x, double y, double z)
		{
			DoubleVector3 product;
			product.X = this.X * x;
			product.Y = this.Y * y;
			product.Z = this.Z * z;
			return product;
		}

		/// <summary>
		/// Treats this as a point with an implied fourth coordinate of 1. The result is x·matrix.X
		/// + y·matrix.Y + z·matrix.Z + matrix.T, using only the X, Y and Z parts of each, so T acts
		/// as a translation. No division by a fourth coordinate takes place.
		/// </summary>
		public DoubleVector3 HomogeneousMultiply(DoubleMatrix4x4 matrix)
		{
			DoubleVector3 result;
			result.X = matrix.Y.X * this.Y + matrix.X.X * this.X +
				matrix.Z.X * this.Z + matrix.T.X;
			result.Y = matrix.Y.Y * this.Y + matrix.X.Y * this.X +
				matrix.Z.Y * this.Z + matrix.T.Y;
			result.Z = matrix.Y.Z * this.Y + matrix.X.Z * this.X +
				matrix.Z.Z * this.Z + matrix.T.Z;
			return result;
		}

		public DoubleVector3 Scale(double scale)
		{
			DoubleVector3 outcome;
			outcome.X = this.X * scale;
			outcome.Y = this.Y * scale;
			outcome.Z = this.Z * scale;
			return outcome;
		}

		/// <summary>
		/// Factor 0 returns this, 1 returns vectorB and 0.5 the midpoint; factors outside [0, 1]
		/// extrapolate along the same line.
		/// </summary>
		public DoubleVector3 Interpolate(DoubleVector3 vectorB, double factor)
		{
			DoubleVector3 outcome;
			double vxA = this.X;
			outcome.X = (vectorB.X - vxA) * factor + vxA;
			double vyA = this.Y;
			outcome.Y = (vectorB.Y - vyA) * factor + vyA;
			double vzA = this.Z;
			outcome.Z = (vectorB.Z - vzA) * factor + vzA;
			return outcome;
		}

		public double DotProduct(DoubleVector3 vectorB)
		{
			return this.Y * vectorB.Y + this.X * vectorB.X +
				this.Z * vectorB.Z;
		}

		/// <summary>
		/// Right-handed: (1,0,0)×(0,1,0) = (0,0,1), and swapping the operands flips the sign.
		/// Parallel or zero inputs give the zero vector.
		/// </summary>
		public DoubleVector3 CrossProduct(DoubleVector3 vectorB)
		{
			DoubleVector3 outcome;
			double vxA = this.Y;
			double vyA = vectorB.Z;
			double vzA = this.Z;
			double vyB = vectorB.Y;
			outcome.X = vyA * vxA - vyB * vzA;
			double vxB = vectorB.X;
			double vxC = this.X;
			outcome.Y = vxB * vzA - vxC * vyA;
			outcome.Z = vxC * vyB - vxB * vxA;
			return outcome;
		}

		/// <summary>
		/// Compares squared distance with rEpsilon squared, so no square root is needed. A distance
		/// exactly equal to rEpsilon still counts as equal, and the sign of rEpsilon does not
		/// matter.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool FairlyEqual(DoubleVector3 vectorB, double rEpsilon)
		{
			double vxSub = this.X - vectorB.X;
			double vySub = this.Y - vectorB.Y;
			double vzSub = this.Z - vectorB.Z;
			if ((vySub * vySub + vxSub * vxSub + vzSub * vzSub) > (rEpsilon * rEpsilon))
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			StringBuilder buff = new StringBuilder();
			buff.Append("{");
			buff.AppendFormat("X={0}, Y={1}, Z={2}", X, Y, Z);
			buff.Append("}");
			return buff.ToString();
		}

		public override int GetHashCode()
		{
			return ( (X.GetHashCode() * 78145987) +
				(Z.GetHashCode() * 84991343) +
				(Y.GetHashCode() * 81568665));
		}

		/// <summary>
		/// Exact IEEE comparison per component: NaN never matches, and 0.0 matches −0.0.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator == (DoubleVector3 lhs, DoubleVector3 rhs)
		{
			return (lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (DoubleVector3 lhs, DoubleVector3 rhs)
		{
			return !(lhs == rhs);
		}

		#region IEquatable<DoubleVector3> Members

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(DoubleVector3 rhs)
		{
			return (this == rhs);
		}

		#endregion

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			if (obj != null)
			{
				if (obj.GetType() == typeof(DoubleVector3))
				{
					DoubleVector3 rhs = (DoubleVector3)obj;
					return this == rhs;
				}
			}
			return false;
		}



		/// <summary>
		/// Indices 0, 1 and 2 map to X, Y and Z; any other index throws ArgumentOutOfRangeException
		/// on both get and set.
		/// </summary>
		public double this[int index]
		{
			get
			{
				switch (index)
				{
					case 2:
						return this.Z;
					case 1:
						return this.Y;
					case 0:
						return this.X;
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
						return;
					case 1:
						this.Y = value;
						return;
					case 2:
						this.Z = value;
						return;
					default:
						throw new ArgumentOutOfRangeException("index");
				}
			}
		}

		public static DoubleVector3 operator -(DoubleVector3 lhs, DoubleVector3 rhs)
		{
			return lhs.Subtract(rhs);
		}

		public static DoubleVector3 operator -(DoubleVector3 v)
		{
			return v.Negate();
		}

		public static DoubleVector3 operator +(DoubleVector3 lhs, DoubleVector3 rhs)
		{
			return lhs.Add(rhs);
		}

		public static DoubleVector3 operator *(double lhs, DoubleVector3 rhs)
		{
			return rhs.Scale(lhs);
		}

		public static DoubleVector3 operator *(DoubleVector3 lhs, double rhs)
		{
			return lhs.Scale(rhs);
		}

		/// <summary>
		/// Multiplies by the reciprocal, so dividing by 0 yields infinities, or NaN for zero
		/// components.
		/// </summary>
		public static DoubleVector3 operator /(DoubleVector3 lhs, double rhs)
		{
			return lhs.Scale(1.0 / rhs);
		}
	}
}
