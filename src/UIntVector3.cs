/*
 * Holds three unsigned 32-bit components with vector arithmetic, angles and value equality. Add,
 * Subtract, Scale and the division operators work per component and return a new struct, while
 * Length, Theta, Phi and DotProduct widen to double first. The arithmetic operators forward to the
 * named methods, and ==, both Equals overloads and GetHashCode all use the same three fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
    /* UIntVector3 : 3-dimensional vector for unsigned integer values
     */
    [Serializable]
    public struct UIntVector3 : IEquatable<UIntVector3>
    {
        #region Public Vars

        public uint X;
        public uint Y;
        public uint Z;

        #endregion

        #region Construction

        public UIntVector3(uint x, uint y, uint z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public void Assign(uint x, uint y, uint z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public void AssignSingle(uint value)
        {
            this.X = value;
            this.Y = value;
            this.Z = value;
        }

        #endregion

        #region Utility

        /// <summary>
        /// Components are widened to double before squaring, so no uint product is formed; (3, 4,
        /// 0) gives sqrt(25) = 5.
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
        /// <summary>
        /// Uses only X and Y. Both are non-negative, so the angle lies in 0..π/2, and Atan2(0, 0)
        /// returns 0 instead of throwing.
        /// </summary>
        public double Theta
        {
            get
            {
                return Math.Atan2((double)this.Y, (double)this.X);
            }
        }
        /// <summary>
        /// Angle from the Z axis. Z never exceeds Length, so Acos gets a ratio in 0..1; (0, 0, 2)
        /// gives Acos(1) = 0. The zero vector is rejected before the division can happen.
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
        /// Integers cannot hold a unit vector, so the components are copied into a DoubleVector3
        /// whose Normalize gives the result.
        /// </summary>
        public DoubleVector3 Normalize()
        {
            DoubleVector3 normal = new DoubleVector3(this.X, this.Y, this.Z);
            return normal.Normalize();
        }

        #endregion

        #region UIntVector3 Vector Math

        /// <summary>
        /// A sum past uint.MaxValue wraps in an unchecked context and throws OverflowException in a
        /// checked one; the same holds for Subtract and the int Scale.
        /// </summary>
        public UIntVector3 Add(UIntVector3 vectorB)
        {
            UIntVector3 addition;
            addition.X = this.X + vectorB.X;
            addition.Y = this.Y + vectorB.Y;
            addition.Z = this.Z + vectorB.Z;
            return addition;
        }

        public UIntVector3 Subtract(UIntVector3 vectorB)
        {
            UIntVector3 subtraction;
            subtraction.X = this.X - vectorB.X;
            subtraction.Y = this.Y - vectorB.Y;
            subtraction.Z = this.Z - vectorB.Z;
            return subtraction;
        }

        /// <summary>
        /// The product is formed in double and the cast truncates toward zero: X = 5 with scale 0.5
        /// gives 2.5, stored as 2.
        /// </summary>
        public UIntVector3 Scale(double scale)
        {
            UIntVector3 scalar;
            scalar.X = (uint)((double)this.X * scale);
            scalar.Y = (uint)((double)this.Y * scale);
            scalar.Z = (uint)((double)this.Z * scale);
            return scalar;
        }

        public UIntVector3 Scale(int scale)
        {
            UIntVector3 scalar;
            scalar.X = this.X * (uint)scale;
            scalar.Y = this.Y * (uint)scale;
            scalar.Z = this.Z * (uint)scale;
            return scalar;
        }

        /// <summary>
        /// Example: (1, 2, 3)·(4, 5, 6) = 18 + 10 + 4 = 32.
        /// </summary>
        public double DotProduct(UIntVector3 vectorB)
        {
            // The components are widened to double before multiplying so the products and their
            // sum cannot wrap.
            return (double)this.Z * vectorB.Z +
                (double)this.Y * vectorB.Y +
                (double)this.X * vectorB.X;
        }

        /// <summary>
        /// i and j hold this.Y and this.Z, and k, l and m hold vectorB's X, Y and Z; each result
        /// component is computed in uint. For (1, 0, 0) × (0, 1, 0): X = 0·0 − 1·0 = 0, Y = 0·0 −
        /// 0·1 = 0, Z = 1·1 − 0·0 = 1, giving (0, 0, 1).
        /// </summary>
        public UIntVector3 CrossProduct(UIntVector3 vectorB)
            // http://mathworld.wolfram.com/CrossProduct.html (Equation 2)
        {
            uint i = this.Y, j = this.Z;
            uint k = vectorB.X, l = vectorB.Y, m = vectorB.Z;

            UIntVector3 crossProduct;
            crossProduct.X = m * i - l * j;
            crossProduct.Y = k * j - m * this.X;
            crossProduct.Z = l * this.X - k * i;
            return crossProduct;
        }

        #endregion

        #region Misc.

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.AppendFormat("X={0}, Y={1}, Z={2}", this.X, this.Y, this.Z);
            builder.Append("}");
            return builder.ToString();
        }

        /// <summary>
        /// Each uint hash is multiplied by a different constant and summed inside unchecked, so
        /// overflow wraps instead of throwing and swapped components usually hash apart. Only
        /// fields that == compares are used, so equal vectors hash equally.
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

        /// <summary>
        /// The MarshalAs attribute makes interop callers receive the result as a one-byte boolean;
        /// the same attribute is on != and both Equals overloads.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(UIntVector3 lhs, UIntVector3 rhs)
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
        public static bool operator !=(UIntVector3 lhs, UIntVector3 rhs)
        {
            return !(lhs == rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(UIntVector3 rhs)
        {
            return this == rhs;
        }

        /// <summary>
        /// The exact-type test means null or a boxed vector of another type returns false before
        /// the cast could throw.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj != null && obj.GetType() == typeof(UIntVector3))
            {
                return this == (UIntVector3)obj;
            }
            return false;
        }

        /// <summary>
        /// Indices 0, 1 and 2 select X, Y and Z; anything else throws ArgumentOutOfRangeException
        /// in both accessors.
        /// </summary>
        public uint this[int index]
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

        public static UIntVector3 operator +(UIntVector3 lhs, UIntVector3 rhs)
        {
            return lhs.Add(rhs);
        }
        public static UIntVector3 operator -(UIntVector3 lhs, UIntVector3 rhs)
        {
            return lhs.Subtract(rhs);
        }

        /// <summary>
        /// Scalar-first overloads copy rhs and call Scale, so 2 * v equals v * 2 and v itself is
        /// not changed.
        /// </summary>
        public static UIntVector3 operator *(double lhs, UIntVector3 rhs)
        {
            UIntVector3 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static UIntVector3 operator *(int lhs, UIntVector3 rhs)
        {
            UIntVector3 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static UIntVector3 operator *(UIntVector3 lhs, double rhs)
        {
            return lhs.Scale(rhs);
        }
        public static UIntVector3 operator *(UIntVector3 lhs, int rhs)
        {
            return lhs.Scale(rhs);
        }

        public static UIntVector3 operator /(UIntVector3 lhs, double rhs)
        {
            UIntVector3 quotient;
            quotient.X = (uint)((double)lhs.X / rhs);
            quotient.Y = (uint)((double)lhs.Y / rhs);
            quotient.Z = (uint)((double)lhs.Z / rhs);
            return quotient;
        }
        /// <summary>
        /// Integer division rounds down: (7, 8, 9) / 2 gives (3, 4, 4). A divisor of 0 throws
        /// DivideByZeroException.
        /// </summary>
        public static UIntVector3 operator /(UIntVector3 lhs, int rhs)
        {
            UIntVector3 quotient;
            quotient.X = lhs.X / (uint)rhs;
            quotient.Y = lhs.Y / (uint)rhs;
            quotient.Z = lhs.Z / (uint)rhs;
            return quotient;
        }

        #endregion
    }
}
