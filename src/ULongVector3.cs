/*
 * Holds three unsigned 64-bit components with per-component arithmetic, angles, a cross product
 * and value equality, all in ulong. Per-component results return as a new struct; Length, Theta
 * and Phi convert to double before using Math. The operators call Add, Subtract and Scale, and
 * equality and hashing share the X, Y, Z fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
    /* ULONGVector3 : 3-dimensional vector for unsigned integer values
     */
    [Serializable]
    public struct ULongVector3 : IEquatable<ULongVector3>
    {
        #region Public Vars

        /// <summary>
        /// Assign, AssignSingle and the indexer setter write these fields directly; on a struct
        /// this changes only the variable used.
        /// </summary>
        public ulong X;
        public ulong Y;
        public ulong Z;

        #endregion

        #region Construction

        public ULongVector3(ulong x, ulong y, ulong z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public void Assign(ulong x, ulong y, ulong z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public void AssignSingle(ulong value)
        {
            this.X = value;
            this.Y = value;
            this.Z = value;
        }

        #endregion

        #region Utility

        /// <summary>
        /// Squares are taken in double, not ulong; (2, 3, 6) gives sqrt(4 + 9 + 36) = 7, and
        /// components above 2^53 are first rounded to a double.
        /// </summary>
        public double Length
        {
            get
            {
                double x = (double)this.X;
                double y = (double)this.Y;
                double z = (double)this.Z;
                return Math.Sqrt(x * x + y * y + z * z);
            }
        }
        public double Theta
        {
            get
            {
                return Math.Atan2((double)this.Y, (double)this.X);
            }
        }
        /// <summary>
        /// Length 0 occurs only for the zero vector, which throws InvalidOperationException.
        /// Otherwise Z / length lies in 0..1, e.g. (0, 3, 4) has length 5 and Phi = Acos(0.8).
        /// </summary>
        public double Phi
        {
            get
            {
                double length = this.Length;
                if (length <= 0.0)
                {
                    throw new InvalidOperationException("Cannot compute phi with length 0.");
                }
                else
                {
                    return Math.Acos((double)this.Z / length);
                }
            }
        }
        /// <summary>
        /// The DoubleVector3 copy carries the result, since a unit vector needs fractional
        /// components.
        /// </summary>
        public DoubleVector3 Normalize()
        {
            DoubleVector3 normal = new DoubleVector3(this.X, this.Y, this.Z);
            return normal.Normalize();
        }

        #endregion

        #region ULONGVector3 Vector Math

        public ULongVector3 Add(ULongVector3 vectorB)
        {
            ULongVector3 addition;
            addition.X = this.X + vectorB.X;
            addition.Y = this.Y + vectorB.Y;
            addition.Z = this.Z + vectorB.Z;
            return addition;
        }

        public ULongVector3 Subtract(ULongVector3 vectorB)
        {
            ULongVector3 subtraction;
            subtraction.X = this.X - vectorB.X;
            subtraction.Y = this.Y - vectorB.Y;
            subtraction.Z = this.Z - vectorB.Z;
            return subtraction;
        }

        /// <summary>
        /// Cast truncates toward zero: Y = 3 with scale 0.5 gives 1.5, stored as 1.
        /// </summary>
        public ULongVector3 Scale(double scale)
        {
            ULongVector3 scalar;
            scalar.X = (ulong)((double)this.X * scale);
            scalar.Y = (ulong)((double)this.Y * scale);
            scalar.Z = (ulong)((double)this.Z * scale);
            return scalar;
        }

        /// <summary>
        /// Widening the int to ulong once lets all three products share it; (1, 2, 3) times 2 gives
        /// (2, 4, 6).
        /// </summary>
        public ULongVector3 Scale(int scale)
        {
            ulong scale2 = (ulong)scale;
            ULongVector3 scalar;
            scalar.X = this.X * scale2;
            scalar.Y = this.Y * scale2;
            scalar.Z = this.Z * scale2;
            return scalar;
        }

        /// <summary>
        /// Example: (1, 2, 3)·(1, 1, 1) = 3 + 2 + 1 = 6, summed from Z to X.
        /// </summary>
        public double DotProduct(ULongVector3 vectorB)
        {
            return this.Z * vectorB.Z +
                this.Y * vectorB.Y +
                this.X * vectorB.X;
        }

        /// <summary>
        /// i and j hold this.Y and this.Z, and k, l, m hold vectorB's X, Y, Z; products are formed
        /// in ulong. (0, 1, 0) × (0, 0, 1): X = 1·1 − 0·0 = 1, Y = 0·0 − 1·0 = 0, Z = 0·0 − 0·1 =
        /// 0, giving (1, 0, 0).
        /// </summary>
        public ULongVector3 CrossProduct(ULongVector3 vectorB)
            // http://mathworld.wolfram.com/CrossProduct.html (Equation 2)
        {
            ulong i = this.Y, j = this.Z;
            ulong k = vectorB.X, l = vectorB.Y, m = vectorB.Z;

            ULongVector3 crossProduct;
            crossProduct.X = m * i - l * j;
            crossProduct.Y = k * j - m * this.X;
            crossProduct.Z = l * this.X - k * i;
            return crossProduct;
        }

        #endregion

        #region Misc.

        /// <summary>
        /// Yields text such as {X=1, Y=2, Z=3}.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.AppendFormat("X={0}, Y={1}, Z={2}", this.X, this.Y, this.Z);
            builder.Append("}");
            return builder.ToString();
        }

        /// <summary>
        /// Fields mix in the order X, Z, Y with distinct multipliers; each ulong code folds its
        /// high and low 32 bits, and unchecked lets the int arithmetic wrap.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = this.X.GetHashCode() * 78145987;
                hash += this.Z.GetHashCode() * 84991343;
                return hash + this.Y.GetHashCode() * 81568665;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ULongVector3 lhs, ULongVector3 rhs)
        {
            if (lhs.X == rhs.X &&
                lhs.Y == rhs.Y &&
                lhs.Z == rhs.Z)
            {
                return true;
            }
            return false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ULongVector3 lhs, ULongVector3 rhs)
        {
            return !(lhs == rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(ULongVector3 rhs)
        {
            return this == rhs;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // An exact runtime-type check, so a boxed ULongVector4 or UIntVector3 never equals
            // this vector.
            if (obj != null && obj.GetType() == typeof(ULongVector3))
            {
                return this == (ULongVector3)obj;
            }
            return false;
        }

        /// <summary>
        /// Indices 0..2 map to X, Y, Z; others throw ArgumentOutOfRangeException.
        /// </summary>
        public ulong this[int index]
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
                }
                throw new ArgumentOutOfRangeException("index");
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
                }
                throw new ArgumentOutOfRangeException("index");
            }
        }

        #endregion

        #region Operators

        public static ULongVector3 operator +(ULongVector3 lhs, ULongVector3 rhs)
        {
            return lhs.Add(rhs);
        }
        public static ULongVector3 operator -(ULongVector3 lhs, ULongVector3 rhs)
        {
            return lhs.Subtract(rhs);
        }

        /// <summary>
        /// Copies rhs and scales the copy; the double and int overloads in either order reach the
        /// same Scale.
        /// </summary>
        public static ULongVector3 operator *(double lhs, ULongVector3 rhs)
        {
            ULongVector3 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static ULongVector3 operator *(int lhs, ULongVector3 rhs)
        {
            ULongVector3 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static ULongVector3 operator *(ULongVector3 lhs, double rhs)
        {
            return lhs.Scale(rhs);
        }
        public static ULongVector3 operator *(ULongVector3 lhs, int rhs)
        {
            return lhs.Scale(rhs);
        }

        /// <summary>
        /// Each quotient is computed in double and truncated, e.g. 10 / 4.0 = 2.5 gives 2.
        /// </summary>
        public static ULongVector3 operator /(ULongVector3 lhs, double rhs)
        {
            ULongVector3 quotient;
            quotient.X = (ulong)((double)lhs.X / rhs);
            quotient.Y = (ulong)((double)lhs.Y / rhs);
            quotient.Z = (ulong)((double)lhs.Z / rhs);
            return quotient;
        }
        /// <summary>
        /// Integer division rounds down, e.g. (5, 6, 7) / 2 gives (2, 3, 3); a divisor of 0 throws
        /// DivideByZeroException.
        /// </summary>
        public static ULongVector3 operator /(ULongVector3 lhs, int rhs)
        {
            ulong rhs2 = (ulong)rhs;
            ULongVector3 quotient;
            quotient.X = lhs.X / rhs2;
            quotient.Y = lhs.Y / rhs2;
            quotient.Z = lhs.Z / rhs2;
            return quotient;
        }

        #endregion
    }
}
