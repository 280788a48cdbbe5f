/*
 * A 3x3 double matrix held as three DoubleVector3 rows X, Y and Z and used for rotations.
 * MultiplyWithMatrix maps a vector v to v.X·X + v.Y·Y + v.Z·Z, and Multiply builds on it by
 * sending each row of this matrix through the other. Normalize rebuilds the rows as an orthonormal
 * frame with CrossProduct, and GetEulerAngles reads back the angles that FromEulerAngles composes.
 * Boolean results carry MarshalAs U1 so they cross to unmanaged code as one byte.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct DoubleMatrix3x3 : IEquatable<DoubleMatrix3x3>
	{
		public DoubleVector3 X;
		public DoubleVector3 Y;
		public DoubleVector3 Z;

		public DoubleMatrix3x3(
			double xx, double xy, double xz,
			double yx, double yy, double yz, 
			double zx, double zy, double zz)
		{
			X.X = xx;
			X.Y = xy;
			X.Z = xz;

			Y.X = yx;
			Y.Y = yy;
			Y.Z = yz;

			Z.X = zx;
			Z.Y = zy;
			Z.Z = zz;
		}
		
		public DoubleMatrix3x3(DoubleVector3 x, DoubleVector3 y, DoubleVector3 z)
        {
			this.X = x;
			this.Y = y; 
			this.Z = z;
		}

		public void Assign(DoubleVector3 x, DoubleVector3 y, DoubleVector3 z)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
		}
		
		/// <summary>
		/// Applying the result to v equals applying this matrix and then other, because each row
		/// goes through other and MultiplyWithMatrix is linear, so a.Multiply(b) and b.Multiply(a)
		/// generally differ.
		/// </summary>
		public DoubleMatrix3x3 Multiply(DoubleMatrix3x3 other)
		{
			DoubleMatrix3x3 tmp = new DoubleMatrix3x3();
			DoubleVector3 x = other.MultiplyWithMatrix(this.X);
			tmp.X = x;
			DoubleVector3 y = other.MultiplyWithMatrix(this.Y);
			tmp.Y = y;
			DoubleVector3 z = other.MultiplyWithMatrix(this.Z);
			tmp.Z = z;
			return tmp;
		}
		
		public DoubleVector3 MultiplyWithMatrix(DoubleVector3 vecin)
		{
			DoubleVector3 vecout = new DoubleVector3();
			double vy = vecin.Y;
			double vx = vecin.X;
			double vz = vecin.Z;
			vecout.X = X.X * vx + Y.X * vy + Z.X * vz;
			vecout.Y = X.Y * vx + Y.Y * vy + Z.Y * vz;
			vecout.Z = X.Z * vx + Y.Z * vy + Z.Z * vz;
			return vecout;
		}

		/// <summary>
		/// Cofactor expansion along row X, where each local is one product of a Y and a Z
		/// component; the identity gives 1·(1−0) − 0 + 0 = 1.
		/// </summary>
		public double Determinant()
		{
			double tyy_tzz = Y.Y * Z.Z;
			double tyz_tzy = Y.Z * Z.Y;
			double txy_txz = Y.X * Z.Z;
			double txz_txy = Y.X * Z.Y;
			double tyx_tzx = Y.Y * Z.X;
			double tyz_tzx = Y.Z * Z.X;
			return X.X * (tyy_tzz - tyz_tzy) - 
				X.Y * (txy_txz - tyz_tzx) + 
				X.Z * (txz_txy - tyx_tzx);
		}
		
		/// <summary>
		/// Keeps X's direction: X and Y become unit length, Z is the unit X×Y, and Y is replaced by
		/// Z×X, already unit because Z and X are unit and perpendicular. X=(2,0,0), Y=(1,1,0)
		/// yields the identity. A zero X or Y, or parallel X and Y, throws
		/// InvalidOperationException.
		/// </summary>
		public DoubleMatrix3x3 Normalize()
		{
			DoubleMatrix3x3 mat = this;
			DoubleVector3 x = X.Normalize();
			mat.X = x;

			DoubleVector3 y = Y.Normalize();
			mat.Y = y;

			DoubleVector3 z = mat.X.CrossProduct(mat.Y).Normalize();
			mat.Z = z;

			DoubleVector3 normY = mat.Z.CrossProduct(mat.X);
			mat.Y = normY;

			return mat;
		}
		
		public DoubleMatrix3x3 Transpose()
		{
			DoubleMatrix3x3 mat = this;
			mat.X.X = X.X;
			mat.Y.X = X.Y;
			mat.Z.X = X.Z;
			mat.X.Y = Y.X;
			mat.Y.Y = Y.Y;
			mat.Z.Y = Y.Z;
			mat.X.Z = Z.X;
			mat.Y.Z = Z.Y;
			mat.Z.Z = Z.Z;
			return mat;
		}

		/// <summary>
		/// For β strictly between −π/2 and π/2 and α, γ in (−π, π], this returns the angles given
		/// to FromEulerAngles, whose Y row is (−sin α·cos β, cos α·cos β, sin β). When Y.X and Y.Y
		/// are near zero, cos β is near zero and alpha cannot be told from gamma, so beta becomes
		/// ±π/2 by the sign of Y.Z, gamma 0, alpha comes from row X, and false is returned with all
		/// outputs still set.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetEulerAngles(ref double alpha, ref double beta, ref double gamma)
		{
			if (Math.IsDarnCloseToZero(this.Y.X) && Math.IsDarnCloseToZero(this.Y.Y))
			{
				if (this.Y.Z > 0.0)
				{
					alpha = System.Math.Atan2(this.X.Y, this.X.X);
					beta = 1.5707963267948966;
					gamma = 0.0;
					return false;
				}
				alpha = System.Math.Atan2(this.X.Y, this.X.X);
				beta = -1.5707963267948966;
				gamma = 0.0;
				return false;
			}
			alpha = -System.Math.Atan2(this.Y.X, this.Y.Y);
			beta = System.Math.Asin(this.Y.Z);
			gamma = System.Math.Atan2(this.X.Z, this.Z.Z);
			return true;
		}

		/// <summary>
		/// Builds three elementary rotations: about Z by alpha in rot, about X by beta in rotAlpha
		/// and about Y by gamma in rotGamma. It composes them so that gamma applies first and alpha
		/// last. All zero angles give the identity.
		/// </summary>
		public static DoubleMatrix3x3 FromEulerAngles(double alpha, double beta, double gamma)
		{
			double salpha = System.Math.Sin(alpha);
			double sbeta = System.Math.Sin(beta);
			double sgamma = System.Math.Sin(gamma);
			double calpha = System.Math.Cos(alpha);
			double cbeta = System.Math.Cos(beta);
			double cgamma = System.Math.Cos(gamma);
			DoubleMatrix3x3 rot = new DoubleMatrix3x3();
			DoubleMatrix3x3 rotAlpha = new DoubleMatrix3x3();
			DoubleMatrix3x3 rotGamma = new DoubleMatrix3x3();
			DoubleMatrix3x3 answer = new DoubleMatrix3x3();
			rot.X.X = calpha;
			rot.Y.X = -salpha;
			rot.Z.X = 0.0;
			rot.X.Y = salpha;
			rot.Y.Y = calpha;
			rot.Z.Y = 0.0;
			rot.X.Z = 0.0;
			rot.Y.Z = 0.0;
			rot.Z.Z = 1.0;
			rotAlpha.X.X = 1.0;
			rotAlpha.Y.X = 0.0;
			rotAlpha.Z.X = 0.0;
			rotAlpha.X.Y = 0.0;
			rotAlpha.Y.Y = cbeta;
			rotAlpha.Z.Y = -sbeta;
			rotAlpha.X.Z = 0.0;
			rotAlpha.Y.Z = sbeta;
			rotAlpha.Z.Z = cbeta;
			rotGamma.X.X = cgamma;
			rotGamma.Y.X = 0.0;
			rotGamma.Z.X = 0.0 - sgamma;
			rotGamma.X.Y = 0.0;
			rotGamma.Y.Y = 1.0;
			rotGamma.Z.Y = 0.0;
			rotGamma.X.Z = sgamma;
			rotGamma.Y.Z = 0.0;
			rotGamma.Z.Z = cgamma;
			answer = rotGamma.Multiply(rotAlpha);
			return answer.Multiply(rot);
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
			return (X.GetHashCode() * 78145987) +
				   (Z.GetHashCode() * 84991343) +
				   (Y.GetHashCode() * 81568665);
		}

		/// <summary>
		/// Exact IEEE comparison of all nine components: NaN never matches and 0.0 matches −0.0.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(DoubleMatrix3x3 lhs, DoubleMatrix3x3 rhs)
		{
			return (lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(DoubleMatrix3x3 lhs, DoubleMatrix3x3 rhs)
		{
			return !(lhs == rhs);
		}

		#region IEquatable<DoubleMatrix3x3> Members

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(DoubleMatrix3x3 rhs)
		{
			return (this == rhs);
		}

		#endregion

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			// Only a boxed DoubleMatrix3x3 can match; null or any other type returns false.
			if (obj != null)
			{
				if (obj.GetType() == typeof(DoubleMatrix3x3))
				{
					DoubleMatrix3x3 rhs = (DoubleMatrix3x3)obj;
					return this == rhs;
				}
			}
			return false;
		}
	}
}
