using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
    /// <summary>
    /// Two-byte vector whose arithmetic stays in bytes. Every result keeps only the low 8 bits, so
    /// sums, differences, products and quotients wrap modulo 256 rather than saturating or
    /// throwing. Length, Theta, DotProduct and Normalize work in double and do not wrap.
    /// </summary>
    [Serializable]
    public struct ByteVector2 : IEquatable<ByteVector2>
    {
        public byte X;
        public byte Y;

        public ByteVector2(byte x, byte y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Assign, AssignSingle and the indexer setter change this value in place. If they are
        /// called on a copy, such as a struct returned from a property or read from a readonly
        /// field, the change is lost.
        /// </summary>
        public void Assign(byte x, byte y)
        {
            X = x;
            Y = y;
        }

        public void AssignSingle(byte value)
        {
            X = value;
            Y = value;
        }

        /// <summary>
        /// Components are widened to double before squaring. The largest value, for (255, 255), is
        /// sqrt(130050), about 360.62.
        /// </summary>
        public double Length { get { var xx = (double)X; var yy = (double)Y; return Math.Sqrt(xx * xx + yy * yy); } }
        /// <summary>
        /// Both components are non-negative, so the angle lies in 0..π/2. Math.Atan2(0, 0) returns
        /// 0, so the zero vector gives 0 rather than throwing.
        /// </summary>
        public double Theta { get { return Math.Atan2(Y, X); } }

        /// <summary>
        /// Widens to DoubleVector2 and leaves normalisation, including any zero-length handling, to
        /// DoubleVector2.Normalize. The result is never truncated back to bytes.
        /// </summary>
        public DoubleVector2 Normalize()
        {
            var kinkyDouble = new DoubleVector2();
            var d = (double)X;
            kinkyDouble.X = d;
            d = (double)Y;
            kinkyDouble.Y = d;
            return kinkyDouble.Normalize();
        }

        public ByteVector2 Add(ByteVector2 vectorB)
        {
            var result = new ByteVector2();
            // The int sum is cast to byte, keeping the low 8 bits: 200 + 100 = 300 becomes 44.
            var b = X + vectorB.X;
            result.X = (byte)b;
            b = Y + vectorB.Y;
            result.Y = (byte)b;
            return result;
        }

        public ByteVector2 Subtract(ByteVector2 vectorB)
        {
            var result = new ByteVector2();
            // A negative difference wraps: 10 - 20 = -10 becomes 246.
            var b = X - vectorB.X;
            result.X = (byte)b;
            b = Y - vectorB.Y;
            result.Y = (byte)b;
            return result;
        }

        public ByteVector2 Scale(double scale)
        {
            var result = new ByteVector2();
            // The uint cast truncates the double product toward zero, then the mask keeps 8 bits.
            // For example, 100 * 2.6 = 260 becomes 4, and 3 * 0.9 = 2.7 becomes 2.
            var d = X * scale;
            var u = (uint)d;
            var b = (byte)(u & 0xff);
            result.X = b;
            d = Y * scale;
            u = (uint)d;
            b = (byte)(u & 0xff);
            result.Y = b;
            return result;
        }

        public ByteVector2 Scale(int scale)
        {
            var result = new ByteVector2();
            // The product is formed in int and then cast, so it wraps: 100 * 3 = 300 becomes 44. A
            // negative scale wraps the other way: 10 * -1 = -10 becomes 246.
            result.X = (byte)(X * scale);
            result.Y = (byte)(Y * scale);
            return result;
        }

        /// <summary>
        /// The products are summed in int and the total is converted to double. The maximum, 2 *
        /// 255 * 255 = 130050, cannot overflow int.
        /// </summary>
        public double DotProduct(ByteVector2 vectorB) { return Y * vectorB.Y + X * vectorB.X; }

        public override string ToString()
        {
            // Produces text of the form {X=1, Y=2}.
            var bld = new System.Text.StringBuilder();
            bld.Append("{");
            bld.AppendFormat("X={0}, Y={1}", X, Y);
            bld.Append("}");
            return bld.ToString();
        }

        /// <summary>
        /// Return an integer Hash code for this ByteVector2.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // byte.GetHashCode returns the byte value, so this is a weighted sum of the
            // components. The int products can exceed int.MaxValue; in an unchecked context they
            // wrap. Only the rule that equal vectors give equal hashes matters here.
            int hash = 78145987 * X.GetHashCode();
            return 81568665 * Y.GetHashCode() + hash;
        }

        /// <summary>
        /// Compare lhs to rhs for equality.
        /// </summary>
        /// <param name="lhs">The left hand side of the comparison.</param>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if ByteVector2s are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ByteVector2 lhs, ByteVector2 rhs)
        {
            // Equality is exact per component. The U1 return attribute only makes the bool marshal
            // as a single byte when called across the native boundary; it does not change managed
            // behaviour.
            return lhs.X == rhs.X && lhs.Y == rhs.Y;
        }

        /// <summary>
        /// Compare lhs to rhs for inequality.
        /// </summary>
        /// <returns>True if ByteVector2s are not equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ByteVector2 lhs, ByteVector2 rhs)
        {
            var result = !(lhs == rhs);
            return result;
        }

        /// <summary>
        /// Compare rhs ByteVector2 to this ByteVector2 for equality.
        /// </summary>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if ByteVector2s are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(ByteVector2 rhs)
        {
            bool result = this == rhs;
            return result;
        }

        /// <summary>
        /// Compare rhs to this ByteVector2 for equality.
        /// </summary>
        /// <param name="obj">The right hand side of the comparison.</param>
        /// <returns>True if ByteVector2 and rhs are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // The exact-type check means a boxed ByteVector3, or any other type, never equals a
            // ByteVector2, even when X and Y match. Null returns false.
            if (obj != null && obj.GetType() == typeof(ByteVector2))
            {
                var rhs = (ByteVector2)obj;
                return this == rhs;
            }
            return false;
        }

        /// <summary>
        /// Index 0 is X and 1 is Y. Any other index, including a negative one, throws
        /// ArgumentOutOfRangeException from both the getter and the setter.
        /// </summary>
        public byte this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return X;
                    case 1:
                        return Y;
                }
                throw new ArgumentOutOfRangeException("index");
            }
            set
            {
                switch (index)
                {
                    case 0:
                        {
                            X = value;
                            break;
                        }
                    case 1:
                        {
                            Y = value;
                            break;
                        }
                    default:
                        throw new ArgumentOutOfRangeException("index");
                }
            }
        }

        #region Operators

        /// <summary>
        /// Add two 2 component vectors together.
        /// </summary>
        /// <param name="lhs">Left hand vector.</param>
        /// <param name="rhs">Right hand vector.</param>
        /// <returns>A new 2 component vector.</returns>
        public static ByteVector2 operator +(ByteVector2 lhs, ByteVector2 rhs) { return lhs.Add(rhs); }

        /// <summary>
        /// Subtract two 2 component vectors.
        /// </summary>
        /// <param name="lhs">Left hand vector.</param>
        /// <param name="rhs">Right hand vector.</param>
        /// <returns>A new 2 component vector.</returns>
        public static ByteVector2 operator -(ByteVector2 lhs, ByteVector2 rhs) { return lhs.Subtract(rhs); }

        /// <summary>
        /// Multiply a scalar into a 2 component vector. New vector = rhs * lhs.
        /// </summary>
        /// <param name="lhs">Scalar.</param>
        /// <param name="rhs">Vector.</param>
        /// <returns>A new vector.</returns>
        public static ByteVector2 operator *(double lhs, ByteVector2 rhs) { return rhs.Scale(lhs); }

        /// <summary>
        /// Multiply a scalar into a 2 component vector. New vector = rhs * lhs.
        /// </summary>
        /// <param name="lhs">Scalar.</param>
        /// <param name="rhs">Vector.</param>
        /// <returns>A new vector.</returns>
        public static ByteVector2 operator *(int lhs, ByteVector2 rhs) { return rhs.Scale(lhs); }

        /// <summary>
        /// Multiply a scalar into a 2 component vector.  New vector = lhs * rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new vector.</returns>
        public static ByteVector2 operator *(ByteVector2 lhs, double rhs) { return lhs.Scale(rhs); }

        /// <summary>
        /// Multiply a scalar into a 2 component vector. New vector = lhs * rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new vector.</returns>
        public static ByteVector2 operator *(ByteVector2 lhs, int rhs) { return lhs.Scale(rhs); }

        /// <summary>
        /// Divide a scalar into a 2 component vector. New vector = lhs / rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new vector.</returns>
        public static ByteVector2 operator /(ByteVector2 lhs, double rhs)
        {
            // Uses the same truncate-then-mask rule as Scale(double): 200 / 0.5 = 400 becomes 144,
            // and 7 / 2.0 = 3.5 becomes 3.
            var result = new ByteVector2();
            var d = (double)lhs.X / rhs;
            var u = (uint)d;
            var b = (byte)(u & 0xff);
            result.X = b;
            d = (double)lhs.Y / rhs;
            u = (uint)d;
            b = (byte)(u & 0xff);
            result.Y = b;
            return result;
        }

        /// <summary>
        /// Divide a scalar into a 2 component vector. New vector = lhs / rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new vector.</returns>
        public static ByteVector2 operator /(ByteVector2 lhs, int rhs)
        {
            var result = new ByteVector2();
            // Integer division truncates toward zero before the cast: 7 / 2 = 3. A zero divisor
            // throws DivideByZeroException. A negative divisor wraps: 10 / -1 = -10 becomes 246.
            result.X = (byte)(lhs.X / rhs);
            result.Y = (byte)(lhs.Y / rhs);
            return result;
        }

        #endregion Operators
    } // end struct ByteVector2

    /// <summary>
    /// Three-byte counterpart of ByteVector2 with the same wrapping rules. It adds Phi and a
    /// CrossProduct that also wraps modulo 256.
    /// </summary>
    [Serializable]
    public struct ByteVector3 : IEquatable<ByteVector3>
    {
        public byte X;
        public byte Y;
        public byte Z;

        public ByteVector3(byte x, byte y, byte z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public void Assign(byte x, byte y, byte z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public void AssignSingle(byte value)
        {
            X = value;
            Y = value;
            Z = value;
        }

        /// <summary>
        /// The largest value, for (255, 255, 255), is sqrt(195075), about 441.67.
        /// </summary>
        public double Length { get { var xx = (double)X; var yy = (double)Y; var zz = (double)Z; return Math.Sqrt(xx * xx + yy * yy + zz * zz); } }
        /// <summary>
        /// Theta ignores Z. It is the angle of the (X, Y) projection and lies in 0..π/2.
        /// </summary>
        public double Theta { get { return Math.Atan2(Y, X); } }

        /// <summary>
        /// Return the phi angle, AKA the "inclination";
        /// </summary>
        public double Phi
        {
            get
            {
                var len = Length;
                // The zero vector is rejected because Z / 0 would give NaN rather than an angle.
                if (len <= 0.0) throw new InvalidOperationException("Cannot compute phi with length 0.");
                var zz = (double)Z;
                // Z is non-negative, so the result lies in 0..π/2. For example, (0, 0, 5) gives 0,
                // and (3, 0, 4) gives Acos(0.8), about 0.6435.
                return Math.Acos(zz / len);
            }
        }


        /// <summary>
        /// Like ByteVector2.Normalize, this returns an unwrapped DoubleVector3.
        /// </summary>
        public DoubleVector3 Normalize()
        {
            var kinkyDouble = new DoubleVector3();
            var d = (double)X;
            kinkyDouble.X = d;
            d = (double)Y;
            kinkyDouble.Y = d;
            d = (double)Z;
            kinkyDouble.Z = d;
            return kinkyDouble.Normalize();
        }

        public ByteVector3 Add(ByteVector3 vectorB)
        {
            var result = new ByteVector3();
            // Each component wraps on its own: (250, 1, 0) + (10, 1, 0) gives (4, 2, 0).
            var b = X + vectorB.X;
            result.X = (byte)b;
            b = Y + vectorB.Y;
            result.Y = (byte)b;
            b = Z + vectorB.Z;
            result.Z = (byte)b;
            return result;
        }

        public ByteVector3 Subtract(ByteVector3 vectorB)
        {
            var result = new ByteVector3();
            var b = X - vectorB.X;
            result.X = (byte)b;
            b = Y - vectorB.Y;
            result.Y = (byte)b;
            b = Z - vectorB.Z;
            result.Z = (byte)b;
            return result;
        }

        public ByteVector3 Scale(double scale)
        {
            var result = new ByteVector3();
            var d = X * scale;
            // Uses the same truncate-then-mask rule as ByteVector2.Scale(double), applied to each
            // of the three components.
            var u = (uint)d;
            var b = (byte)(u & 0xff);
            result.X = b;
            d = Y * scale;
            u = (uint)d;
            b = (byte)(u & 0xff);
            result.Y = b;
            d = Z * scale;
            u = (uint)d;
            b = (byte)(u & 0xff);
            result.Z = b;
            return result;
        }

        public ByteVector3 Scale(int scale)
        {
            var result = new ByteVector3();
            result.X = (byte)(X * scale);
            result.Y = (byte)(Y * scale);
            result.Z = (byte)(Z * scale);
            return result;
        }

        /// <summary>
        /// The maximum, 3 * 255 * 255 = 195075, fits in int before conversion to double.
        /// </summary>
        public double DotProduct(ByteVector3 vectorB) { return Z * vectorB.Z + Y * vectorB.Y + X * vectorB.X; }

        /// <summary>
        /// Computes the cross product (Y·bZ - Z·bY, Z·bX - X·bZ, X·bY - Y·bX) in uint and truncates
        /// each component to 8 bits. Positive results match the usual cross product: (1, 0, 0) x
        /// (0, 1, 0) gives (0, 0, 1). Negative results wrap: (0, 1, 0) x (1, 0, 0) gives (0, 0,
        /// 255) for -1.
        /// </summary>
        public ByteVector3 CrossProduct(ByteVector3 vectorB)
        {
            // The locals do not match their names. yy is Y, zz is vectorB.Z, xx is this Z and xxx
            // is vectorB.Y; further down, x is X and w is vectorB.X.
            var yy = Y;
            var zz = vectorB.Z;
            var xx = Z;
            var xxx = vectorB.Y;
            var result = new ByteVector3();
            // A uint difference that would be negative wraps past zero, and the byte cast then
            // keeps only its low 8 bits.
            var u = (uint)zz * (uint)yy - (uint)xxx * (uint)xx;
            result.X = (byte)u;
            var x = X;
            var w = vectorB.X;
            u = (uint)w * (uint)xx - (uint)x * (uint)zz;
            result.Y = (byte)u;
            u = (uint)x * (uint)xxx - (uint)w * (uint)yy;
            result.Z = (byte)u;
            return result;
        }

        public override string ToString()
        {
            var bld = new System.Text.StringBuilder();
            bld.Append("{");
            bld.AppendFormat("X={0}, Y={1}, Z={2}", X, Y, Z);
            bld.Append("}");
            return bld.ToString();
        }

        /// <summary>
        /// Return an integer Hash code for this ByteVector3.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            int n;
            // uint times int promotes to long, so each product is exact, and each (int) cast keeps
            // the low 32 bits. The X, Z, Y order makes no difference because the terms are only
            // summed.
            n = (int)(78145987u * X.GetHashCode());
            n = (int)((uint)n + 84991343u * Z.GetHashCode());
            n = (int)((uint)n + 81568665u * Y.GetHashCode());
            return n;
        }

        /// <summary>
        /// Compare lhs to rhs for equality.
        /// </summary>
        /// <param name="lhs">The left hand side of the comparison.</param>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if ByteVector3s are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ByteVector3 lhs, ByteVector3 rhs)
        {
            var result = lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z;
            return result;
        }

        /// <summary>
        /// Compare lhs to rhs for inequality.
        /// </summary>
        /// <returns>True if ByteVector3s are not equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ByteVector3 lhs, ByteVector3 rhs)
        {
            var result = !(lhs == rhs);
            return result;
        }

        /// <summary>
        /// Compare rhs ByteVector3 to this ByteVector3 for equality.
        /// </summary>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if ByteVector3s are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(ByteVector3 rhs)
        {
            bool result = (this == rhs);
            return result;
        }

        /// <summary>
        /// Compare rhs to this ByteVector3 for equality.
        /// </summary>
        /// <param name="obj">The right hand side of the comparison.</param>
        /// <returns>True if ByteVector3 and rhs are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // As in ByteVector2, only an exact ByteVector3 can compare equal, and null returns
            // false.
            if (obj != null && obj.GetType() ==  typeof(ByteVector3))
            {
                var rhs = (ByteVector3) obj;
                return this == rhs;
            }
            return false;
        }

        /// <summary>
        /// Indices 0, 1 and 2 map to X, Y and Z. Anything else throws ArgumentOutOfRangeException.
        /// </summary>
        public byte this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return X;
                    case 1:
                        return Y;
                    case 2:
                        return Z;
                }
                throw new ArgumentOutOfRangeException("index");
            }
            set
            {
                switch (index)
                {
                    case 0:
                        {
                            X = value;
                            break;
                        }
                    case 1:
                        {
                            Y = value;
                            break;
                        }
                    case 2:
                        {
                            Z = value;
                            break;
                        }
                    default:
                        throw new ArgumentOutOfRangeException("index");
                }
            }
        }

        #region Operators

        /// <summary>
        /// Add two 3 component vectors together.
        /// </summary>
        /// <param name="lhs">Left hand vector.</param>
        /// <param name="rhs">Right hand vector.</param>
        /// <returns>A new 3 component vector.</returns>
        public static ByteVector3 operator +(ByteVector3 lhs, ByteVector3 rhs) { return lhs.Add(rhs); }

        /// <summary>
        /// Subtract two 3 component vectors.
        /// </summary>
        /// <param name="lhs">Left hand vector.</param>
        /// <param name="rhs">Right hand vector.</param>
        /// <returns>A new 3 component vector.</returns>
        public static ByteVector3 operator -(ByteVector3 lhs, ByteVector3 rhs) { return lhs.Subtract(rhs); }

        /// <summary>
        /// Multiply a scalar into a 3 component vector. New vector = rhs * lhs.
        /// </summary>
        /// <param name="lhs">Scalar.</param>
        /// <param name="rhs">Vector.</param>
        /// <returns>A new 3 component vector.</returns>
        public static ByteVector3 operator *(double lhs, ByteVector3 rhs) { return rhs.Scale(lhs); }

        /// <summary>
        /// Multiply a scalar into a 3 component vector. New vector = rhs * lhs.
        /// </summary>
        /// <param name="lhs">Scalar.</param>
        /// <param name="rhs">Vector.</param>
        /// <returns>A new 3 component vector.</returns>
        public static ByteVector3 operator *(int lhs, ByteVector3 rhs) { return rhs.Scale(lhs); }

        /// <summary>
        /// Multiply a scalar into a 3 component vector.  New vector = lhs * rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new 3 component vector.</returns>
        public static ByteVector3 operator *(ByteVector3 lhs, double rhs) { return lhs.Scale(rhs); }

        /// <summary>
        /// Multiply a scalar into a 3 component vector. New vector = lhs * rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new 3 component vector.</returns>
        public static ByteVector3 operator *(ByteVector3 lhs, int rhs) { return lhs.Scale(rhs); }

        /// <summary>
        /// Divide a scalar into a 3 component vector. New vector = lhs / rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new 3 component vector.</returns>
        public static ByteVector3 operator /(ByteVector3 lhs, double rhs)
        {
            var result = new ByteVector3();
            // For example, (10, 20, 30) / 4.0 gives (2, 5, 7) after truncation.
            var d = (double) lhs.X / rhs;
            var u = (uint) d;
            var b = (byte) (u & 0xff);
            result.X = b;
            d = (double) lhs.Y / rhs;
            u = (uint) d;
            b = (byte) (u & 0xff);
            result.Y = b;
            d = (double) lhs.Z / rhs;
            u = (uint) d;
            b = (byte) (u & 0xff);
            result.Z = b;
            return result;
        }

        /// <summary>
        /// Divide a scalar into a 3 component vector. New vector = lhs / rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new 3 component vector.</returns>
        public static ByteVector3 operator /(ByteVector3 lhs, int rhs)
        {
            var result = new ByteVector3();
            // Int division truncates in the same way: (10, 20, 30) / 4 gives (2, 5, 7). A zero
            // divisor throws DivideByZeroException.
            result.X = (byte) (lhs.X / rhs);
            result.Y = (byte) (lhs.Y / rhs);
            result.Z = (byte) (lhs.Z / rhs);
            return result;
        }

        #endregion Operators
    } // end struct ByteVector3

    /// <summary>
    /// Four-byte vector with the same wrapping rules as ByteVector2 and ByteVector3. T is the
    /// fourth component and takes part in Length, DotProduct, Normalize, equality and hashing, but
    /// not in Theta.
    /// </summary>
    [Serializable]
    public struct ByteVector4 : IEquatable<ByteVector4>
    {
        public byte X;
        public byte Y;
        public byte Z;
        public byte T;

        public ByteVector4(byte x, byte y, byte z, byte t)
        {
            X = x;
            Y = y;
            Z = z;
            T = t;
        }

        public void Assign(byte x, byte y, byte z, byte t)
        {
            X = x;
            Y = y;
            Z = z;
            T = t;
        }

        public void AssignSingle(byte value)
        {
            X = value;
            Y = value;
            Z = value;
            T = value;
        }

        /// <summary>
        /// The largest value, for all components at 255, is sqrt(260100), exactly 510.
        /// </summary>
        public double Length { get { var xx = (double)X; var yy = (double)Y; var zz = (double)Z; var tt = (double)T; return Math.Sqrt(xx * xx + yy * yy + zz * zz + tt * tt); } }
        /// <summary>
        /// Only X and Y contribute; Z and T are ignored.
        /// </summary>
        public double Theta { get { return Math.Atan2(Y, X); } }

        public DoubleVector4 Normalize()
        {
            var kinkyDouble = new DoubleVector4();
            var d = (double)X;
            kinkyDouble.X = d;
            d = (double)Y;
            kinkyDouble.Y = d;
            d = (double)Z;
            kinkyDouble.Z = d;
            d = (double)T;
            kinkyDouble.T = d;
            return kinkyDouble.Normalize();
        }

        public ByteVector4 Add(ByteVector4 vectorB)
        {
            var result = new ByteVector4();
            // A sum past 255 wraps per component, for example a T of 255 + 1 becomes 0.
            var b = X + vectorB.X;
            result.X = (byte)b;
            b = Y + vectorB.Y;
            result.Y = (byte)b;
            b = Z + vectorB.Z;
            result.Z = (byte)b;
            b = T + vectorB.T;
            result.T = (byte)b;
            return result;
        }

        public ByteVector4 Subtract(ByteVector4 vectorB)
        {
            var result = new ByteVector4();
            var b = X - vectorB.X;
            result.X = (byte)b;
            b = Y - vectorB.Y;
            result.Y = (byte)b;
            b = Z - vectorB.Z;
            result.Z = (byte)b;
            b = T - vectorB.T;
            result.T = (byte)b;
            return result;
        }

        public ByteVector4 Scale(double scale)
        {
            var result = new ByteVector4();
            var d = X * scale;
            var u = (uint)d;
            var b = (byte)(u & 0xff);
            result.X = b;
            d = Y * scale;
            u = (uint)d;
            b = (byte)(u & 0xff);
            result.Y = b;
            d = Z * scale;
            u = (uint)d;
            b = (byte)(u & 0xff);
            result.Z = b;
            d = T * scale;
            u = (uint)d;
            b = (byte)(u & 0xff);
            result.T = b;
            return result;
        }

        public ByteVector4 Scale(int scale)
        {
            var result = new ByteVector4();
            result.X = (byte)(X * scale);
            result.Y = (byte)(Y * scale);
            result.Z = (byte)(Z * scale);
            result.T = (byte)(T * scale);
            return result;
        }

        /// <summary>
        /// The maximum, 4 * 255 * 255 = 260100, fits in int before conversion to double.
        /// </summary>
        public double DotProduct(ByteVector4 vectorB) { return T * vectorB.T + Z * vectorB.Z + Y * vectorB.Y + X * vectorB.X; }

        public override string ToString()
        {
            var bld = new System.Text.StringBuilder();
            bld.Append("{");
            // Four arguments go through the params object[] overload of AppendFormat. The array
            // order must match the {0}..{3} placeholders.
            Object[] objArray = { X, Y, Z, T };
            bld.AppendFormat("X={0}, Y={1}, Z={2}, T={3}", objArray);
            bld.Append("}");
            return bld.ToString();
        }

        /// <summary>
        /// Return an integer Hash code for this ByteVector4.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            int n;
            // Built like ByteVector3's hash, with a fourth weight for T. The products are exact in
            // long, and the casts keep the low 32 bits.
            n = (int)(78145987u * X.GetHashCode());
            n = (int)((uint)n + 84991343u * Z.GetHashCode());
            n = (int)((uint)n + 81568665u * Y.GetHashCode());
            n = (int)((uint)n + 88414021u * T.GetHashCode());
            return n;
        }

        /// <summary>
        /// Compare lhs to rhs for equality.
        /// </summary>
        /// <param name="lhs">The left hand side of the comparison.</param>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if ByteVector4s are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ByteVector4 lhs, ByteVector4 rhs)
        {
            var result = lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z && lhs.T == rhs.T;
            return result;
        }

        /// <summary>
        /// Compare lhs to rhs for inequality.
        /// </summary>
        /// <returns>True if ByteVector4s are not equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ByteVector4 lhs, ByteVector4 rhs)
        {
            var result = !(lhs == rhs);
            return result;
        }

        /// <summary>
        /// Compare rhs ByteVector4 to this ByteVector4 for equality.
        /// </summary>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if ByteVector4s are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(ByteVector4 rhs)
        {
            bool result = (this == rhs);
            return result;
        }

        /// <summary>
        /// Compare rhs to this ByteVector4 for equality.
        /// </summary>
        /// <param name="obj">The right hand side of the comparison.</param>
        /// <returns>True if ByteVector4 and rhs are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj != null && obj.GetType() == typeof(ByteVector4))
            {
                var rhs = (ByteVector4) obj;
                return this == rhs;
            }
            return false;
        }

        /// <summary>
        /// Indices 0..3 map to X, Y, Z and T. Anything else throws ArgumentOutOfRangeException.
        /// </summary>
        public byte this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return X;
                    case 1:
                        return Y;
                    case 2:
                        return Z;
                    case 3:
                        return T;
                }
                throw new ArgumentOutOfRangeException("index");
            }
            set
            {
                switch (index)
                {
                    case 0:
                        {
                            X = value;
                            break;
                        }
                    case 1:
                        {
                            Y = value;
                            break;
                        }
                    case 2:
                        {
                            Z = value;
                            break;
                        }
                    case 3:
                        {
                            T = value;
                            break;
                        }
                    default:
                        throw new ArgumentOutOfRangeException("index");
                }
            }
        }

        #region Operators

        /// <summary>
        /// Add two 4 component vectors together.
        /// </summary>
        /// <param name="lhs">Left hand vector.</param>
        /// <param name="rhs">Right hand vector.</param>
        /// <returns>A new 4 component vector.</returns>
        public static ByteVector4 operator +(ByteVector4 lhs, ByteVector4 rhs) { return lhs.Add(rhs); }

        /// <summary>
        /// Subtract two 4 component vectors.
        /// </summary>
        /// <param name="lhs">Left hand vector.</param>
        /// <param name="rhs">Right hand vector.</param>
        /// <returns>A new 4 component vector.</returns>
        public static ByteVector4 operator -(ByteVector4 lhs, ByteVector4 rhs) { return lhs.Subtract(rhs); }

        /// <summary>
        /// Multiply a scalar into a 4 component vector. New vector = rhs * lhs.
        /// </summary>
        /// <param name="lhs">Scalar.</param>
        /// <param name="rhs">Vector.</param>
        /// <returns>A new 4 component vector.</returns>
        public static ByteVector4 operator *(double lhs, ByteVector4 rhs) { return rhs.Scale(lhs); }

        /// <summary>
        /// Multiply a scalar into a 4 component vector. New vector = rhs * lhs.
        /// </summary>
        /// <param name="lhs">Scalar.</param>
        /// <param name="rhs">Vector.</param>
        /// <returns>A new 4 component vector.</returns>
        public static ByteVector4 operator *(int lhs, ByteVector4 rhs) { return rhs.Scale(lhs); }

        /// <summary>
        /// Multiply a scalar into a 4 component vector.  New vector = lhs * rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new 4 component vector.</returns>
        public static ByteVector4 operator *(ByteVector4 lhs, double rhs) { return lhs.Scale(rhs); }

        /// <summary>
        /// Multiply a scalar into a 4 component vector. New vector = lhs * rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new 4 component vector.</returns>
        public static ByteVector4 operator *(ByteVector4 lhs, int rhs) { return lhs.Scale(rhs); }

        /// <summary>
        /// Divide a scalar into a 4 component vector. New vector = lhs / rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new 4 component vector.</returns>
        public static ByteVector4 operator /(ByteVector4 lhs, double rhs)
        {
            var result = new ByteVector4();
            // For example, (255, 0, 1, 2) / 0.5 gives (254, 0, 2, 4), because 510 & 0xff is 254.
            var d = (double) lhs.X / rhs;
            var u = (uint) d;
            var b = (byte) (u & 0xff);
            result.X = b;
            d = (double) lhs.Y / rhs;
            u = (uint) d;
            b = (byte) (u & 0xff);
            result.Y = b;
            d = (double) lhs.Z / rhs;
            u = (uint) d;
            b = (byte) (u & 0xff);
            result.Z = b;
            d = (double) lhs.T / rhs;
            u = (uint) d;
            b = (byte) (u & 0xff);
            result.T = b;
            return result;
        }

        /// <summary>
        /// Divide a scalar into a 4 component vector. New vector = lhs / rhs.
        /// </summary>
        /// <param name="lhs">Vector.</param>
        /// <param name="rhs">Scalar.</param>
        /// <returns>A new 4 component vector.</returns>
        public static ByteVector4 operator /(ByteVector4 lhs, int rhs)
        {
            var result = new ByteVector4();
            // A zero divisor throws DivideByZeroException before any component is stored.
            result.X = (byte) (lhs.X / rhs);
            result.Y = (byte) (lhs.Y / rhs);
            result.Z = (byte) (lhs.Z / rhs);
            result.T = (byte) (lhs.T / rhs);
            return result;
        }

        #endregion Operators
    } // end struct ByteVector4
} // end namespace Privizo.Interop.ProxyLib
