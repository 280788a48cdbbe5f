/*
 * Holds a 3×3 float matrix as three FloatVector3 axes X, Y and Z, each used as a column.
 * MultiplyWithMatrix returns X*v.X + Y*v.Y + Z*v.Z, and Multiply composes two matrices by passing
 * each axis of this one through the other. FromEulerAngles builds a rotation from three
 * single-axis rotations joined with Multiply, and GetEulerAngles reads the three angles back from
 * the Y, X and Z axes. Normalize and Transpose return changed copies, while Assign and direct
 * field writes change the instance in place. Equality, hashing and formatting depend on
 * FloatVector3's own ==, GetHashCode and ToString.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib {
    /// <summary>
    /// Sequential layout keeps X, Y and Z in declaration order when the struct is marshaled to
    /// unmanaged code.
    /// </summary>
    [Serializable]
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct FloatMatrix3x3 : IEquatable<FloatMatrix3x3> {
        public FloatVector3 X;
        public FloatVector3 Y;
        public FloatVector3 Z;

        /// <summary>
        /// Arguments fill one axis at a time: xx, xy and xz go into X. Under MultiplyWithMatrix's
        /// convention, the first three arguments are therefore the first column, not the first row.
        /// </summary>
        public FloatMatrix3x3(float xx, float xy, float xz, float yx, float yy, float yz, float zx, float zy, float zz) {
            this.X.X = xx;
            this.X.Y = xy;
            this.X.Z = xz;
            this.Y.X = yx;
            this.Y.Y = yy;
            this.Y.Z = yz;
            this.Z.X = zx;
            this.Z.Y = zy;
            this.Z.Z = zz;
        }

        public FloatMatrix3x3(FloatVector3 x, FloatVector3 y, FloatVector3 z) {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        /// <summary>
        /// Overwrites this instance in place. If it is called on a copy, such as a value read from
        /// a property, only that copy changes.
        /// </summary>
        public void Assign(FloatVector3 x, FloatVector3 y, FloatVector3 z) {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        /// <summary>
        /// Each result axis is the matching axis of this mapped through other. As column matrices
        /// the result is other × this, so a vector is transformed by this first and then by other.
        /// With other as the identity, the result equals this.
        /// </summary>
        public FloatMatrix3x3 Multiply(FloatMatrix3x3 other) {
            FloatVector3 column3 = default(FloatVector3);
            FloatVector3 column2 = default(FloatVector3);
            FloatMatrix3x3 result = default(FloatMatrix3x3);
            FloatVector3 column1 = other.MultiplyWithMatrix(this.X);
            result.X = column1;
            column2 = other.MultiplyWithMatrix(this.Y);
            result.Y = column2;
            column3 = other.MultiplyWithMatrix(this.Z);
            result.Z = column3;
            return result;
        }

        /// <summary>
        /// Sums the axes weighted by vecin's components, with each product taken in double and the
        /// total rounded to float once. For example, the identity with vecin (2, 3, 4) gives
        /// result.X = 1·2 + 0·3 + 0·4 = 2.
        /// </summary>
        public FloatVector3 MultiplyWithMatrix(FloatVector3 vecin) {
            FloatVector3 result = default(FloatVector3);
            result.X = (float)((double)X.X * vecin.X + (double)Y.X * vecin.Y + (double)Z.X * vecin.Z);
            result.Y = (float)((double)X.Y * vecin.X + (double)Y.Y * vecin.Y + (double)Z.Y * vecin.Z);
            result.Z = (float)((double)X.Z * vecin.X + (double)Y.Z * vecin.Y + (double)Z.Z * vecin.Z);
            return result;
        }

        /// <summary>
        /// Cofactor expansion along X, equal to X · (Y × Z). The identity gives 1 and any two
        /// parallel axes give 0. The value stays in double rather than being rounded to float.
        /// </summary>
        public double Determinant() {
            return (double)X.X * ((double)Y.Y * Z.Z - (double)Z.Y * Y.Z) - (double)X.Y * ((double)Y.X * Z.Z - (double)Z.X * Y.Z) + (double)X.Z * ((double)Y.X * Z.Y - (double)Z.X * Y.Y);
        }

        /// <summary>
        /// Returns a copy with X and Y normalized, then Z = normalized X × Y, then Y = Z × X so Y
        /// is perpendicular to both and the axes stay right-handed. X and Y must not be parallel,
        /// or X × Y is zero and Z has no direction.
        /// </summary>
        public FloatMatrix3x3 Normalize() {
            FloatVector3 r3 = default(FloatVector3);
            FloatVector3 r2 = default(FloatVector3);
            FloatVector3 r1 = default(FloatVector3);
            // m starts as a copy, so this instance is left unchanged.
            FloatMatrix3x3 m = this;
            r3 = X.Normalize();
            m.X = r3;
            r2 = Y.Normalize();
            m.Y = r2;
            r1 = m.X.CrossProduct(m.Y).Normalize();
            m.Z = r1;
            // Z and X are both unit length and perpendicular at this point, so their cross product
            // is already unit length without another Normalize. The normalized Y computed above
            // only set the direction of Z.
            r1 = m.Z.CrossProduct(m.X);
            m.Y = r1;
            return m;
        }

        /// <summary>
        /// Swaps rows and columns: the new X collects the X components of the old X, Y and Z, and
        /// likewise for Y and Z. For an orthonormal matrix such as the one FromEulerAngles returns,
        /// this is also the inverse.
        /// </summary>
        public FloatMatrix3x3 Transpose() {
            float f3 = default(float);
            float f2 = default(float);
            float f1 = default(float);
            float e3 = default(float);
            float e2 = default(float);
            float e1 = default(float);
            float d3 = default(float);
            float d2 = default(float);
            float d1 = default(float);
            FloatMatrix3x3 result = this;
            f3 = Z.X;
            f2 = Y.X;
            f1 = X.X;
            result.X.X = f1;
            result.X.Y = f2;
            result.X.Z = f3;
            e3 = Z.Y;
            e2 = Y.Y;
            e1 = X.Y;
            result.Y.X = e1;
            result.Y.Y = e2;
            result.Y.Z = e3;
            d3 = Z.Z;
            d2 = Y.Z;
            d1 = X.Z;
            result.Z.X = d1;
            result.Z.Y = d2;
            result.Z.Z = d3;
            return result;
        }

        /// <summary>
        /// Reverses FromEulerAngles, whose Y axis is (−sin α cos β, cos α cos β, sin β) and whose
        /// X.Z and Z.Z are cos β sin γ and cos β cos γ. Returns true only when all three angles are
        /// determined. U1 marshals the bool as a single byte.
        /// </summary>
        [return : MarshalAs(UnmanagedType.U1)]
        public bool GetEulerAngles(ref float alpha, ref float beta, ref float gamma) {
            // When Y.X and Y.Y are both near zero, cos β is near zero and Y lies along ±Z. α and γ
            // then rotate about the same axis and cannot be told apart. γ is set to 0, α takes the
            // whole turn from X.X and X.Y, and false is returned.
            if (Math.IsDarnCloseToZero(Y.X) && Math.IsDarnCloseToZero(Y.Y)) {
                // The sign of Y.Z chooses whether β is +π/2 or −π/2.
                if (Y.Z > 0.0f) {
                    alpha = (float)(System.Math.Atan2(X.Y, X.X));
                    beta = (float)((System.Math.PI / 2.0f));
                    gamma = 0.0f;
                    return false;
                } else {
                    alpha = (float)(System.Math.Atan2(X.Y, X.X));
                    beta = (float)(-(System.Math.PI / 2.0f));
                    gamma = 0.0f;
                    return false;
                }
            } else {
                // For α = β = γ = 0 the matrix is the identity and Y = (0, 1, 0), giving −atan2(0,
                // 1) = 0, asin(0) = 0 and atan2(0, 1) = 0. β falls in [−π/2, π/2] and needs Y.Z to
                // lie within [−1, 1].
                alpha = (float)(-(System.Math.Atan2(Y.X, Y.Y)));
                beta = (float)(System.Math.Asin(Y.Z));
                gamma = (float)(System.Math.Atan2(X.Z, Z.Z));
                return true;
            }
        }

        /// <summary>
        /// Angles are in radians. zmat_rot turns by alpha about Z, xmat_rot by beta about X and
        /// ymat_rot by gamma about Y. Given Multiply's order, the result is Z·X·Y as column
        /// matrices, so gamma's rotation reaches a vector first and alpha's last.
        /// </summary>
        public static FloatMatrix3x3 FromEulerAngles(float alpha, float beta, float gamma) {
            float gamma_cos = default(float);
            float gamma_sin = default(float);
            double gamma1 = default(double);
            float beta_cos = default(float);
            float beta_sin = default(float);
            double beta1 = default(double);
            float alpha_cos = default(float);
            float alpha_sin = default(float);
            double alpha1 = default(double);
            FloatMatrix3x3 xmat_rot = default(FloatMatrix3x3);
            FloatMatrix3x3 ymat_rot = default(FloatMatrix3x3);
            FloatMatrix3x3 zmat_rot = default(FloatMatrix3x3);
            FloatMatrix3x3 result = default(FloatMatrix3x3);
            alpha1 = alpha;
            alpha_sin = (float)(System.Math.Sin(alpha1));
            beta1 = beta;
            beta_sin = (float)(System.Math.Sin(beta1));
            gamma1 = gamma;
            gamma_sin = (float)(System.Math.Sin(gamma1));
            alpha_cos = (float)(System.Math.Cos(alpha1));
            beta_cos = (float)(System.Math.Cos(beta1));
            gamma_cos = (float)(System.Math.Cos(gamma1));
            zmat_rot.X.X = alpha_cos;
            zmat_rot.X.Y = alpha_sin;
            zmat_rot.X.Z = 0;
            zmat_rot.Y.X = -alpha_sin;
            zmat_rot.Y.Y = alpha_cos;
            zmat_rot.Y.Z = 0;
            zmat_rot.Z.X = 0;
            zmat_rot.Z.Y = 0;
            zmat_rot.Z.Z = 1;
            xmat_rot.X.X = 1;
            xmat_rot.X.Y = 0;
            xmat_rot.X.Z = 0;
            xmat_rot.Y.X = 0;
            xmat_rot.Y.Y = beta_cos;
            xmat_rot.Y.Z = beta_sin;
            xmat_rot.Z.X = 0;
            xmat_rot.Z.Y = -beta_sin;
            xmat_rot.Z.Z = beta_cos;
            ymat_rot.X.X = gamma_cos;
            ymat_rot.X.Y = 0;
            ymat_rot.X.Z = gamma_sin;
            ymat_rot.Y.X = 0;
            ymat_rot.Y.Y = 1;
            ymat_rot.Y.Z = 0;
            ymat_rot.Z.X = -gamma_sin;
            ymat_rot.Z.Y = 0;
            ymat_rot.Z.Z = gamma_cos;
            // ymat_rot.Multiply(xmat_rot) gives xmat_rot × ymat_rot, and the next Multiply puts
            // zmat_rot on the left.
            result = ymat_rot.Multiply(xmat_rot);
            return result.Multiply(zmat_rot);
        }

        public override string ToString() {
            StringBuilder buf = new StringBuilder();
            buf.Append("{");
            buf.AppendFormat("X={0}, Y={1}, Z={2}", X, Y, Z);
            buf.Append("}");
            return buf.ToString();
        }

        /// <summary>
        /// Each axis hash is scaled by a different constant, so swapping two axes usually changes
        /// the result. The int products wrap on overflow in the default unchecked context.
        /// </summary>
        public override int GetHashCode() {
            int hashX = X.GetHashCode() * 78145987;
            int hashZ = ((Z.GetHashCode() * 84991343) + hashX);
            return Y.GetHashCode() * 81568665 + hashZ;
        }

        [return : MarshalAs(UnmanagedType.U1)]
        public static bool operator == (FloatMatrix3x3 lhs, FloatMatrix3x3 rhs) {
            // Compares axis by axis with FloatVector3's == and stops at the first mismatch. The
            // byte round trip returns exactly the value of the condition.
            return (byte)(lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z ? 1 : 0) != 0;
        }

        [return : MarshalAs(UnmanagedType.U1)]
        public static bool operator != (FloatMatrix3x3 lhs, FloatMatrix3x3 rhs) {
            return (byte)(lhs == rhs ? 0 : 1) != 0;
        }

        [return : MarshalAs(UnmanagedType.U1)]
        public bool Equals(FloatMatrix3x3 rhs) {
            var self = this;
            return self == rhs;
        }

        [return : MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) {
            // Only a boxed FloatMatrix3x3 can match. Null or any other type returns false instead
            // of throwing on the cast.
            if (obj != null && obj.GetType() == typeof(FloatMatrix3x3)) {
                var rhs = (FloatMatrix3x3)obj;
                var self = this;
                return self == rhs;
            }

            return false;
        }
    }
}
