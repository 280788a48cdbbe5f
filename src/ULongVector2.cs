/*
 * Holds two unsigned 64-bit components with per-component arithmetic, polar measures and value
 * equality. Add, Subtract, Scale and the division operators return a new struct computed in ulong
 * or via double, and the operators forward to the named methods. Length and Theta treat X and Y as
 * a point in the plane, and ==, Equals and GetHashCode use both fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
    /* ULONGVector2 : 2-dimensional vector for unsigned integer values
     */
    [Serializable]
    public struct ULongVector2 : IEquatable<ULongVector2>
    {
        #region Public Vars

        /// <summary>
        /// Mutable public fields; AssignSingle sets both to one value, e.g. 5 gives (5, 5).
        /// </summary>
        public ulong X;
        public ulong Y;

        #endregion

        #region Construction

        public ULongVector2(ulong x, ulong y)
        {
            this.X = x;
            this.Y = y;
        }

        public void Assign(ulong x, ulong y)
        {
            this.X = x;
            this.Y = y;
        }

        public void AssignSingle(ulong value)
        {
            this.X = value;
            this.Y = value;
        }

        #endregion

        #region Utility

        /// <summary>
        /// Each ulong is converted to double before squaring; values above 2^53 round to the
        /// nearest double, so the length is approximate for very large components. (6, 8) gives 10.
        /// </summary>
        public double Length
        {
            get
            {
                double x = (double)this.X;
                double y = (double)this.Y;
                return Math.Sqrt(x * x + y * y);
            }
        }
        /// <summary>
        /// Polar angle of (X, Y); with both components non-negative it stays within 0..π/2, and (0,
        /// 0) yields 0.
        /// </summary>
        public double Theta
        {
            get
            {
                return Math.Atan2((double)this.Y, (double)this.X);
            }
        }
        /// <summary>
        /// Delegates to DoubleVector2, which holds the fractional result.
        /// </summary>
        public DoubleVector2 Normalize()
        {
            DoubleVector2 normal = new DoubleVector2(this.X, this.Y);
            return normal.Normalize();
        }

        #endregion

        #region ULONGVector2 Vector Math

        public ULongVector2 Add(ULongVector2 vectorB)
        {
            ULongVector2 addition;
            addition.X = this.X + vectorB.X;
            addition.Y = this.Y + vectorB.Y;
            return addition;
        }

        public ULongVector2 Subtract(ULongVector2 vectorB)
        {
            ULongVector2 subtraction;
            subtraction.X = this.X - vectorB.X;
            subtraction.Y = this.Y - vectorB.Y;
            return subtraction;
        }

        /// <summary>
        /// Product in double, then the cast truncates: X = 10 with scale 0.25 gives 2.5, stored as
        /// 2.
        /// </summary>
        public ULongVector2 Scale(double scale)
        {
            ULongVector2 scalar;
            scalar.X = (ulong)((double)this.X * scale);
            scalar.Y = (ulong)((double)this.Y * scale);
            return scalar;
        }

        /// <summary>
        /// The int factor is widened once to ulong and reused for both fields; (3, 5) times 4 gives
        /// (12, 20).
        /// </summary>
        public ULongVector2 Scale(int scale)
        {
            ulong scale2 = (ulong)scale;
            ULongVector2 scalar;
            scalar.X = this.X * scale2;
            scalar.Y = this.Y * scale2;
            return scalar;
        }

        /// <summary>
        /// Example: (2, 3)·(4, 5) = 15 + 8 = 23, returned as a double.
        /// </summary>
        public double DotProduct(ULongVector2 vectorB)
        {
            return this.Y * vectorB.Y +
                this.X * vectorB.X;
        }

        #endregion

        #region Misc.

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.AppendFormat("X={0}, Y={1}", this.X, this.Y);
            builder.Append("}");
            return builder.ToString();
        }

        /// <summary>
        /// ulong.GetHashCode folds the 64 bits into an int; the X and Y codes get different
        /// multipliers so (1, 2) and (2, 1) usually hash apart, and unchecked lets the int product
        /// wrap.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = this.X.GetHashCode() * 78145987;
                return hash + this.Y.GetHashCode() * 81568665;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ULongVector2 lhs, ULongVector2 rhs)
        {
            if (lhs.X == rhs.X &&
                lhs.Y == rhs.Y)
            {
                return true;
            }
            return false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ULongVector2 lhs, ULongVector2 rhs)
        {
            return !(lhs == rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(ULongVector2 rhs)
        {
            return this == rhs;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Only an object whose runtime type is exactly ULongVector2 can compare equal; null
            // returns false without a cast.
            if (obj != null && obj.GetType() == typeof(ULongVector2))
            {
                return this == (ULongVector2)obj;
            }
            return false;
        }

        /// <summary>
        /// 0 selects X and 1 selects Y; any other index throws ArgumentOutOfRangeException.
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
                }
                throw new ArgumentOutOfRangeException("index");
            }
        }

        #endregion

        #region Operators

        public static ULongVector2 operator +(ULongVector2 lhs, ULongVector2 rhs)
        {
            return lhs.Add(rhs);
        }
        public static ULongVector2 operator -(ULongVector2 lhs, ULongVector2 rhs)
        {
            return lhs.Subtract(rhs);
        }

        public static ULongVector2 operator *(double lhs, ULongVector2 rhs)
        {
            ULongVector2 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static ULongVector2 operator *(int lhs, ULongVector2 rhs)
        {
            ULongVector2 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static ULongVector2 operator *(ULongVector2 lhs, double rhs)
        {
            return lhs.Scale(rhs);
        }
        public static ULongVector2 operator *(ULongVector2 lhs, int rhs)
        {
            return lhs.Scale(rhs);
        }

        /// <summary>
        /// Quotients are taken in double and truncated, so (7, 9) / 2.0 gives (3, 4).
        /// </summary>
        public static ULongVector2 operator /(ULongVector2 lhs, double rhs)
        {
            ULongVector2 quotient;
            quotient.X = (ulong)((double)lhs.X / rhs);
            quotient.Y = (ulong)((double)lhs.Y / rhs);
            return quotient;
        }
        /// <summary>
        /// The divisor is widened to ulong once; division rounds down and 0 throws
        /// DivideByZeroException.
        /// </summary>
        public static ULongVector2 operator /(ULongVector2 lhs, int rhs)
        {
            ulong rhs2 = (ulong)rhs;
            ULongVector2 quotient;
            quotient.X = lhs.X / rhs2;
            quotient.Y = lhs.Y / rhs2;
            return quotient;
        }

        #endregion
    }
}
