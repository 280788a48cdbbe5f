using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib {
    /// <summary>
    /// Three floats X, Y, Z, kept in this order by sequential layout for native code.
    /// FloatMatrix3x3 stacks three of these.
    /// </summary>
    [Serializable]
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct FloatVector3 : IEquatable<FloatVector3> {
        public float X;
        public float Y;
        public float Z;
        /// <summary>
        /// Euclidean length, computed in double. Example: (3, 0, 4) gives 5.
        /// </summary>
        public double Length {
            get {
                double x = X;
                double y = Y;
                double z = Z;
                return Math.Sqrt(x * x + y * y + z * z);
            }
        }
        /// <summary>
        /// Returns a unit copy and leaves this unchanged; throws InvalidOperationException for the
        /// zero vector. Example: (3, 0, 4) becomes (0.6, 0, 0.8).
        /// </summary>
        public FloatVector3 Normalize() {
            double length = Length;
            if (length <= 0) {
                throw new InvalidOperationException("Cannot normalize a vector with length 0.");
            }
            double invLength = 1.0 / length;
            FloatVector3 result = default(FloatVector3);
            result.X = (float)(X * invLength);
            result.Y = (float)(Y * invLength);
            result.Z = (float)(Z * invLength);
            return result;
        }
        /// <summary>
        /// Right-handed this × vectorB, each component formed in double and rounded to float once:
        /// (1, 0, 0) × (0, 1, 0) gives (0, 0, 1).
        /// </summary>
        public FloatVector3 CrossProduct(FloatVector3 vectorB) {
            FloatVector3 result = default(FloatVector3);
            result.X = (float)((double)Y * vectorB.Z - (double)Z * vectorB.Y);
            result.Y = (float)((double)Z * vectorB.X - (double)X * vectorB.Z);
            result.Z = (float)((double)X * vectorB.Y - (double)Y * vectorB.X);
            return result;
        }
        public override string ToString() {
            StringBuilder buf = new StringBuilder();
            buf.Append("{");
            buf.AppendFormat("X={0}, Y={1}, Z={2}", X, Y, Z);
            buf.Append("}");
            return buf.ToString();
        }
        public override int GetHashCode() {
            int hashX = X.GetHashCode() * 78145987;
            int hashZ = ((Z.GetHashCode() * 84991343) + hashX);
            return Y.GetHashCode() * 81568665 + hashZ;
        }
        /// <summary>
        /// Exact per-component comparison. A NaN component makes a vector unequal to itself, and 0
        /// equals −0.
        /// </summary>
        [return : MarshalAs(UnmanagedType.U1)]
        public static bool operator == (FloatVector3 lhs, FloatVector3 rhs) {
            return lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static bool operator != (FloatVector3 lhs, FloatVector3 rhs) {
            return !(lhs == rhs);
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public bool Equals(FloatVector3 rhs) {
            return this == rhs;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) {
            if (obj != null && obj.GetType() == typeof(FloatVector3)) {
                var rhs = (FloatVector3)obj;
                return this == rhs;
            }
            return false;
        }
    }
}
