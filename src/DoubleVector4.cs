/*
 * A four-component double vector X, Y, Z, T with the same value semantics as DoubleVector3:
 * arithmetic returns new vectors, and only Assign, AssignSingle and the indexer setter change this
 * one. T takes part in Length, Normalize, DotProduct, Interpolate, FairlyEqual, equality and
 * hashing just like the other components, but Theta reads only X and Y. There is no cross product
 * or Phi here.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct DoubleVector4 : IEquatable<DoubleVector4>
	{
		public double X;
		public double Y;
		public double Z;
		public double T;

		public DoubleVector4(double x, double y, double z, double t)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
			this.T = t;
		}

		public void Assign(double x, double y, double z, double t)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
			this.T = t;
		}

		public void AssignSingle(double value)
		{
			this.X = value;
			this.Y = value;
			this.Z = value;
			this.T = value;
		}

		/// <summary>
		/// Euclidean length over all four components, so (1,2,2,4) has length 5.
		/// </summary>
		public double Length
		{
			get
			{
				return System.Math.Sqrt(this.X * this.X + this.Y * this.Y + this.Z * this.Z + this.T * this.T);
			}
		}

		/// <summary>
		/// Z and T do not affect it, so (1,1,9,9) gives π/4, the same as DoubleVector3.Theta for
		/// (1,1,9).
		/// </summary>
		public double Theta
		{
			get
			{
				return System.Math.Atan2(this.Y, this.X);
			}
		}

		/// <summary>
		/// T is scaled with the rest, so (3,0,0,4) becomes (0.6,0,0,0.8); a zero vector throws
		/// InvalidOperationException.
		/// </summary>
		public DoubleVector4 Normalize()
		{
			double length = this.Length;
			if (length <= 0.0)
				throw new System.InvalidOperationException("Cannot normalize a vector with length 0.");

			double scale = 1.0 / length;

			DoubleVector4 normalized;
			normalized.X = this.X * scale;
			normalized.Y = this.Y * scale;
			normalized.Z = this.Z * scale;
			normalized.T = this.T * scale;
			return normalized;
		}

		public DoubleVector4 Negate()
		{
			DoubleVector4 negated;
			negated.X = -this.X;
			negated.Y = -this.Y;
			negated.Z = -this.Z;
			negated.T = -this.T;
			return negated;
		}

		public DoubleVector4 Add(DoubleVector4 vectorB)
		{
			DoubleVector4 result;
			result.X = this.X + vectorB.X;
			result.Y = this.Y + vectorB.Y;
			result.Z = this.Z + vectorB.Z;
			result.T = this.T + vectorB.T;
			return result;
		}

		public DoubleVector4 Subtract(DoubleVector4 vectorB)
		{
			DoubleVector4 result = new DoubleVector4();
			result.X = this.X - vectorB.X;
			result.Y = this.Y - vectorB.Y;
			result.Z = this.Z - vectorB.Z;
			result.T = this.T - vectorB.T;
			return result;
		}

		public DoubleVector4 Scale(double scale)
		{
			DoubleVector4 outcome;
			outcome.X = this.X * scale;
			outcome.Y = this.Y * scale;
			outcome.Z = this.Z * scale;
			outcome.T = this.T * scale;
			return outcome;
		}

		/// <summary>
		/// Factor 0 gives this and 1 gives vectorB, with T blended the same way as X, Y and Z.
		/// </summary>
		public DoubleVector4 Interpolate(DoubleVector4 vectorB, double factor)
		{
			DoubleVector4 outcome;
			double vxA = this.X;
			outcome.X = (vectorB.X - vxA) * factor + vxA;
			double vyA = this.Y;
			outcome.Y = (vectorB.Y - vyA) * factor + vyA;
			double vzA = this.Z;
			outcome.Z = (vectorB.Z - vzA) * factor + vzA;
			double vtA = this.T;
			outcome.T = (vectorB.T - vtA) * factor + vtA;
			return outcome;
		}

		public double DotProduct(DoubleVector4 vectorB)
		{
			return this.Y * vectorB.Y + this.X * vectorB.X +
				this.Z * vectorB.Z + this.T * vectorB.T;
		}

		/// <summary>
		/// Distance test in four dimensions against rEpsilon squared: (0,0,0,0) and (0,0,0,0.1)
		/// count as equal for rEpsilon 0.1 but not for 0.05.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool FairlyEqual(DoubleVector4 vectorB, double rEpsilon)
		{
			double vxSub = this.X - vectorB.X;
			double vySub = this.Y - vectorB.Y;
			double vzSub = this.Z - vectorB.Z;
			double vtSub = this.T - vectorB.T;
			if ((vySub * vySub + vxSub * vxSub + vzSub * vzSub + vtSub * vtSub) > (rEpsilon * rEpsilon))
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			StringBuilder buff = new StringBuilder();
			buff.Append("{");
			buff.AppendFormat("X={0}, Y={1}, Z={2}, T={3}", this.X, this.Y, this.Z, this.T);
			buff.Append("}");
			return buff.ToString();
		}

		/// <summary>
		/// Each component has its own multiplier, so (1,0,0,0) and (0,0,0,1) usually hash
		/// differently.
		/// </summary>
		public override int GetHashCode()
		{
			return ((this.X.GetHashCode() * 78145987) +
					(this.Z.GetHashCode() * 84991343) +
					(this.Y.GetHashCode() * 81568665) +
					(this.T.GetHashCode() * 88414021));
		}

		/// <summary>
		/// Exact comparison of all four components: NaN never matches, and 0.0 matches −0.0.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(DoubleVector4 lhs, DoubleVector4 rhs)
		{
			return (lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z && lhs.T == rhs.T);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(DoubleVector4 lhs, DoubleVector4 rhs)
		{
			return !(lhs == rhs);
		}
		#region IEquatable<DoubleVector4> Members

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(DoubleVector4 rhs)
		{
			return (this == rhs);
		}

		#endregion

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			if (obj != null)
			{
				if (obj.GetType() == typeof(DoubleVector4))
				{
					DoubleVector4 rhs = (DoubleVector4)obj;
					return this == rhs;
				}
			}
			return false;
		}

		/// <summary>
		/// Index 3 reaches T; anything outside 0..3 throws ArgumentOutOfRangeException.
		/// </summary>
		public double this[int index]
		{
			get
			{
				switch (index)
				{
					case 3:
						return this.T;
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
					case 3:
						this.T = value;
						return;
					default:
						throw new ArgumentOutOfRangeException("index");
				}
			}
		}

		public static DoubleVector4 operator -(DoubleVector4 lhs, DoubleVector4 rhs)
		{
			return lhs.Subtract(rhs);
		}

		public static DoubleVector4 operator -(DoubleVector4 v)
		{
			return v.Negate();
		}

		public static DoubleVector4 operator +(DoubleVector4 lhs, DoubleVector4 rhs)
		{
			return lhs.Add(rhs);
		}

		/// <summary>
		/// Forwards to the vector-first operator, which calls Scale, so 2·v equals v·2.
		/// </summary>
		public static DoubleVector4 operator *(double lhs, DoubleVector4 rhs)
		{
			return rhs * lhs;
		}

		public static DoubleVector4 operator *(DoubleVector4 lhs, double rhs)
		{
			return lhs.Scale(rhs);
		}

		/// <summary>
		/// Divides each component by rhs directly instead of multiplying by a reciprocal as
		/// DoubleVector3 does; an rhs of 0 gives ±infinity, or NaN for zero components.
		/// </summary>
		public static DoubleVector4 operator /(DoubleVector4 lhs, double rhs)
		{
			DoubleVector4 divided;
			divided.X = lhs.X / rhs;
			divided.Y = lhs.Y / rhs;
			divided.Z = lhs.Z / rhs;
			divided.T = lhs.T / rhs;
			return divided;
		}
	}
}
