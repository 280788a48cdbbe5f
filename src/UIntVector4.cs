/*
 * Holds four unsigned 32-bit components, X, Y, Z and a fourth named T, with per-component
 * arithmetic, measures and value equality. Arithmetic returns a new struct and leaves both
 * operands as they were; Length and DotProduct widen to double over all four components, while
 * Theta reads only X and Y. The operators forward to Add, Subtract and Scale, and equality and
 * hashing cover all four fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
    /* UIntVector4 : 4-dimensional vector for unsigned integer values
     */
    [Serializable]
    public struct UIntVector4 : IEquatable<UIntVector4>
    {
        #region Public Vars

        /// <summary>
        /// Public mutable fields; Assign, AssignSingle and the indexer setter write them in place,
        /// changing only the variable they are called on since this is a struct.
        /// </summary>
        public uint X;
        public uint Y;
        public uint Z;
        public uint T;

        #endregion

        #region Construction

        public UIntVector4(uint x, uint y, uint z, uint t)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.T = t;
        }

        public void Assign(uint x, uint y, uint z, uint t)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.T = t;
        }

        public void AssignSingle(uint value)
        {
            this.X = value;
            this.Y = value;
            this.Z = value;
            this.T = value;
        }

        #endregion

        #region Utility

        /// <summary>
        /// T counts like any other axis: (1, 2, 2, 4) gives sqrt(1 + 4 + 4 + 16) = 5.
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
        /// Angle in the X–Y plane only; Z and T do not affect it, and (0, 0, z, t) gives 0.
        /// </summary>
        public double Theta
        {
            get
            {
                return Math.Atan2((double)this.Y, (double)this.X);
            }
        }
        /// <summary>
        /// Copies the components into a DoubleVector4 and returns that type's Normalize result,
        /// since a unit vector needs fractional components.
        /// </summary>
        public DoubleVector4 Normalize()
        {
            DoubleVector4 normal = new DoubleVector4(this.X, this.Y, this.Z, this.T);
            return normal.Normalize();
        }

        #endregion

        #region UIntVector4 Vector Math

        /// <summary>
        /// Each field is added separately in uint; whether an overflowing sum wraps or throws
        /// follows the checked or unchecked context.
        /// </summary>
        public UIntVector4 Add(UIntVector4 vectorB)
        {
            UIntVector4 addition;
            addition.X = this.X + vectorB.X;
            addition.Y = this.Y + vectorB.Y;
            addition.Z = this.Z + vectorB.Z;
            addition.T = this.T + vectorB.T;
            return addition;
        }

        public UIntVector4 Subtract(UIntVector4 vectorB)
        {
            UIntVector4 subtraction;
            subtraction.X = this.X - vectorB.X;
            subtraction.Y = this.Y - vectorB.Y;
            subtraction.Z = this.Z - vectorB.Z;
            subtraction.T = this.T - vectorB.T;
            return subtraction;
        }

        /// <summary>
        /// Each product is computed in double and truncated by the cast, e.g. T = 3 with scale 1.5
        /// gives 4.5, stored as 4.
        /// </summary>
        public UIntVector4 Scale(double scale)
        {
            UIntVector4 scalar;
            scalar.X = (uint)((double)this.X * scale);
            scalar.Y = (uint)((double)this.Y * scale);
            scalar.Z = (uint)((double)this.Z * scale);
            scalar.T = (uint)((double)this.T * scale);
            return scalar;
        }

        /// <summary>
        /// The factor is cast to uint for each field; (1, 2, 3, 4) times 3 gives (3, 6, 9, 12).
        /// </summary>
        public UIntVector4 Scale(int scale)
        {
            UIntVector4 scalar;
            scalar.X = this.X * (uint)scale;
            scalar.Y = this.Y * (uint)scale;
            scalar.Z = this.Z * (uint)scale;
            scalar.T = this.T * (uint)scale; ;
            return scalar;
        }

        /// <summary>
        /// Example: (1, 1, 1, 1)·(1, 2, 3, 4) = 4 + 3 + 2 + 1 = 10, summed from T down to X.
        /// </summary>
        public double DotProduct(UIntVector4 vectorB)
        {
            // The components are widened to double before multiplying, so the products and their
            // sum do not wrap past uint.MaxValue.
            return (double)this.T * vectorB.T +
                (double)this.Z * vectorB.Z +
                (double)this.Y * vectorB.Y +
                (double)this.X * vectorB.X;
        }

        #endregion

        #region Misc.

        /// <summary>
        /// Lists all four fields, e.g. {X=1, Y=2, Z=3, T=4}; the outer braces are appended apart
        /// from the format string, where braces would mark placeholders.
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
        /// Mixes the fields in the order X, Z, Y, T with a separate multiplier each, inside
        /// unchecked so the int overflow wraps; the fields match those == compares.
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

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(UIntVector4 lhs, UIntVector4 rhs)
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
        public static bool operator !=(UIntVector4 lhs, UIntVector4 rhs)
        {
            return !(lhs == rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(UIntVector4 rhs)
        {
            return this == rhs;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // GetType must equal UIntVector4 exactly, so null or a boxed UIntVector3 with matching
            // X, Y, Z still returns false.
            if (obj != null && obj.GetType() == typeof(UIntVector4))
            {
                return this == (UIntVector4)obj;
            }
            return false;
        }

        /// <summary>
        /// Index 3 reaches T; indices outside 0..3 throw ArgumentOutOfRangeException.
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

        public static UIntVector4 operator +(UIntVector4 lhs, UIntVector4 rhs)
        {
            return lhs.Add(rhs);
        }
        public static UIntVector4 operator -(UIntVector4 lhs, UIntVector4 rhs)
        {
            return lhs.Subtract(rhs);
        }

        /// <summary>
        /// Copies rhs and scales the copy, so the operand is unchanged and 2.0 * v equals v * 2.0.
        /// </summary>
        public static UIntVector4 operator *(double lhs, UIntVector4 rhs)
        {
            UIntVector4 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static UIntVector4 operator *(int lhs, UIntVector4 rhs)
        {
            UIntVector4 scalar = rhs;
            return scalar.Scale(lhs);
        }
        public static UIntVector4 operator *(UIntVector4 lhs, double rhs)
        {
            return lhs.Scale(rhs);
        }
        public static UIntVector4 operator *(UIntVector4 lhs, int rhs)
        {
            return lhs.Scale(rhs);
        }

        /// <summary>
        /// Divides in double then truncates: T = 9 divided by 2.0 is 4.5, stored as 4.
        /// </summary>
        public static UIntVector4 operator /(UIntVector4 lhs, double rhs)
        {
            UIntVector4 quotient;
            quotient.X = (uint)((double)lhs.X / rhs);
            quotient.Y = (uint)((double)lhs.Y / rhs);
            quotient.Z = (uint)((double)lhs.Z / rhs);
            quotient.T = (uint)((double)lhs.T / rhs);
            return quotient;
        }
        /// <summary>
        /// Integer division per field rounds down, and a zero divisor throws DivideByZeroException.
        /// </summary>
        public static UIntVector4 operator /(UIntVector4 lhs, int rhs)
        {
            UIntVector4 quotient;
            quotient.X = lhs.X / (uint)rhs;
            quotient.Y = lhs.Y / (uint)rhs;
            quotient.Z = lhs.Z / (uint)rhs;
            quotient.T = lhs.T / (uint)rhs;
            return quotient;
        }

        #endregion
    }
}
