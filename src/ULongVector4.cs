/*
 * Holds four unsigned 64-bit components, the fourth named T, with per-component arithmetic,
 * Length, Theta and value equality. Arithmetic returns a new struct in ulong or through double and
 * leaves its operands alone; the operators forward to Add, Subtract and Scale. Equality and
 * hashing use all four fields in step.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
    /* ULONGVector4 : 4-dimensional vector for unsigned integer values
     */
    [Serializable]
    public struct ULongVector4 : IEquatable<ULongVector4>
    {
        #region Public Vars

        /// <summary>
        /// Public mutable fields; AssignSingle sets all four to one value, e.g. 7 gives (7, 7, 7,
        /// 7).
        /// </summary>
        public ulong X;
        public ulong Y;
        public ulong Z;
        public ulong T;

        #endregion

        #region Construction

        public ULongVector4(ulong x, ulong y, ulong z, ulong t)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.T = t;
        }

        public void Assign(ulong x, ulong y, ulong z, ulong t)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.T = t;
        }

        public void AssignSingle(ulong value)
        {
            this.X = value;
            this.Y = value;
            this.Z = value;
            this.T = value;
        }

        #endregion

        #region Utility

        /// <summary>
        /// All four squares are summed in double: (2, 4, 5, 6) gives sqrt(4 + 16 + 25 + 36) = 9.
        /// </summary>
        public double Length
        {
            get
            {
                double x = (double)this.X;
                double y = (double)this.Y;
                double z = (double)this.Z;
                double t = (double)this.T;
                return Math.Sqrt(x * x + y * y + z * z + t * t);
            }
        }
        /// <summary>
        /// Reads only X and Y; Z and T are ignored, and a vector with X = Y = 0 gives angle 0.
        /// </summary>
        public double Theta
        {
            get
            {
                return Math.Atan2((double)this.Y, (double)this.X);
            }
        }
        /// <summary>
        /// Returns the DoubleVector4 Normalize result of a copy of the four components.
        /// </summary>
        public DoubleVector4 Normalize()
        {
            DoubleVector4 normal = new DoubleVector4(this.X, this.Y, this.Z, this.T);
            return normal.Normalize();
        }

        #endregion

        #region ULONGVector4 Vector Math

        /// <summary>
        /// Each field adds on its own; an out-of-range sum wraps or throws according to the checked
        /// or unchecked context.
        /// </summary>
        public ULongVector4 Add(ULongVector4 vectorB)
        {
            ULongVector4 addition;
            addition.X = this.X + vectorB.X;
            addition.Y = this.Y + vectorB.Y;
            addition.Z = this.Z + vectorB.Z;
            addition.T = this.T + vectorB.T;
            return addition;
        }

        public ULongVector4 Subtract(ULongVector4 vectorB)
        {
            ULongVector4 subtraction;
            subtraction.X = this.X - vectorB.X;
            subtraction.Y = this.Y - vectorB.Y;
            subtraction.Z = this.Z - vectorB.Z;
            subtraction.T = this.T - vectorB.T;
            return subtraction;
        }

        /// <summary>
        /// Double product truncated by the cast: T = 7 with scale 0.5 gives 3.5, stored as 3.
        /// </summary>
        public ULongVector4 Scale(double scale)
        {
            ULongVector4 scalar;
            scalar.X = (ulong)((double)this.X * scale);
            scalar.Y = (ulong)((double)this.Y * scale);
            scalar.Z = (ulong)((double)this.Z * scale);
            scalar.T = (ulong)((double)this.T * scale);
            return scalar;
        }

        /// <summary>
        /// The factor is widened once and reused; (1, 2, 3, 4) times 5 gives (5, 10, 15, 20).
        /// </summary>
        public ULongVector4 Scale(int scale)
        {
            ulong scale2 = (ulong)scale;
            ULongVector4 scalar;
            scalar.X = this.X * scale2;
            scalar.Y = this.Y * scale2;
            scalar.Z = this.Z * scale2;
            scalar.T = this.T * scale2; ;
            return scalar;
        }

        /// <summary>
        /// Example: (1, 2, 3, 4)·(4, 3, 2, 1) = 4 + 6 + 6 + 4 = 20, summed from T down to X.
        /// </summary>
        public double DotProduct(ULongVector4 vectorB)
        {
            return this.T * vectorB.T +
                this.Z * vectorB.Z +
                this.Y * vectorB.Y +
                this.X * vectorB.X;
        }

        #endregion

        #region Misc.

        /// <summary>
        /// Formats as {X=1, Y=2, Z=3, T=4}; the braces go through Append because inside the format
        /// string they would mark placeholders.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.AppendFormat("X={0}, Y={1}, Z={2}, T={3}",
                this.X, this.Y, this.Z, this.T);
            builder.Append("}");
            return builder.ToString();
        }

        /// <summary>
        /// Combines the fields in the order X, Z, Y, T with distinct multipliers inside unchecked,
        /// so int overflow wraps; equal vectors share every input and so share the hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = this.X.GetHashCode() * 78145987;
                hash += this.Z.GetHashCode() * 84991343;
                hash += this.Y.GetHashCode() * 81568665;
                return hash + this.T.GetHashCode() * 88414021;
            }
        }

        /// <summary>
        /// Returns true only when all four fields match; MarshalAs gives interop callers a one-byte
        /// boolean.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ULongVector4 lhs, ULongVector4 rhs)
        {
            if (lhs.X == rhs.X &&
                lhs.Y == rhs.Y &&
                lhs.Z == rhs.Z &&
                lhs.T == rhs.T)
            {
                return true;
            }
            return false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ULongVector4 lhs, ULongVector4 rhs)
        {
            return !(lhs == rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(ULongVector4 rhs)
        {
            return this == rhs;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Exact type match required, so null and other vector types return false before the
            // unboxing cast.
            if (obj != null && obj.GetType() == typeof(ULongVector4))
            {
                return this == (ULongVector4)obj;
            }
            return false;
        }

        /// <summary>
        /// Index 3 selects T; anything outside 0..3 throws ArgumentOutOfRangeException from either
        /// accessor.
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
                    case 3:
                        return this.T;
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
                    case 3:
                        this.T = value;
                        return;
                }
                throw new ArgumentOutOfRangeException("index");
            }
        }

        #endregion

        #region Operators

        public static ULongVector4 operator +(ULongVector4 lhs, ULongVector4 rhs)
        {
            return lhs.Add(rhs);
        }
        public static ULongVector4 operator -(ULongVector4 lhs, ULongVector4 rhs)
        {
            return lhs.Subtract(rhs);
        }

        /// <summary>
        /// Scales a copy of rhs; 3 * v and v * 3 give the same vector.
        /// </summary>
        public static ULongVector4 operator *(double lhs, ULongVector4 rhs)
        {
            ULongVector4 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static ULongVector4 operator *(int lhs, ULongVector4 rhs)
        {
            ULongVector4 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static ULongVector4 operator *(ULongVector4 lhs, double rhs)
        {
            return lhs.Scale(rhs);
        }
        public static ULongVector4 operator *(ULongVector4 lhs, int rhs)
        {
            return lhs.Scale(rhs);
        }

        /// <summary>
        /// Divides in double, then truncates: (9, 8, 7, 6) / 2.0 gives (4, 4, 3, 3).
        /// </summary>
        public static ULongVector4 operator /(ULongVector4 lhs, double rhs)
        {
            ULongVector4 quotient;
            quotient.X = (ulong)((double)lhs.X / rhs);
            quotient.Y = (ulong)((double)lhs.Y / rhs);
            quotient.Z = (ulong)((double)lhs.Z / rhs);
            quotient.T = (ulong)((double)lhs.T / rhs);
            return quotient;
        }
        /// <summary>
        /// Integer division after widening the divisor; it rounds down and a divisor of 0 throws
        /// DivideByZeroException.
        /// </summary>
        public static ULongVector4 operator /(ULongVector4 lhs, int rhs)
        {
            ulong rhs2 = (ulong)rhs;
            ULongVector4 quotient;
            quotient.X = lhs.X / rhs2;
            quotient.Y = lhs.Y / rhs2;
            quotient.Z = lhs.Z / rhs2;
            quotient.T = lhs.T / rhs2;
            return quotient;
        }

        #endregion
    }
}
