/*
 * Holds four FloatVector4 members X, Y, Z and T, with no arithmetic of its own: only value
 * equality, hashing and a readable ToString. Each of these defers to FloatVector4 one member at a
 * time. Unlike FloatMatrix3x3, it does not declare IEquatable.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib {
    /// <summary>
    /// Sequential layout keeps X, Y, Z and T in declaration order when the struct is marshaled.
    /// </summary>
    [Serializable]
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct FloatMatrix4x4 {
        public FloatVector4 X;
        public FloatVector4 Y;
        public FloatVector4 Z;
        public FloatVector4 T;
        public FloatMatrix4x4(FloatVector4 x, FloatVector4 y, FloatVector4 z, FloatVector4 t) {
            X = x;
            Y = y;
            Z = z;
            T = t;
        }
        public override string ToString() {
            StringBuilder buf = new StringBuilder();
            buf.Append("{");
            buf.AppendFormat("X={0}, Y={1}, Z={2}, T={3}", X, Y, Z, T);
            buf.Append("}");
            return buf.ToString();
        }
        /// <summary>
        /// Combines the member hashes in the order X, Z, Y, T, each with its own multiplier, and
        /// int overflow wraps.
        /// </summary>
        public override int GetHashCode() {
            int hashX = X.GetHashCode() * 78145987;
            int hashY = ((Z.GetHashCode() * 84991343) + hashX);
            int hashZ = ((Y.GetHashCode() * 81568665) + hashY);
            return T.GetHashCode() * 88414021 + hashZ;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static bool operator == (FloatMatrix4x4 lhs, FloatMatrix4x4 rhs) {
            // Because FloatVector4's == uses IEEE comparison, a NaN component in any member makes
            // this false, even against an identical copy.
            return (byte)(lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z && lhs.T == rhs.T ? 1 : 0) != 0;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static bool operator != (FloatMatrix4x4 lhs, FloatMatrix4x4 rhs) {
            return (byte)(lhs == rhs ? 0 : 1) != 0;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public bool Equals(FloatMatrix4x4 rhs) {
            var self = this;
            return self == rhs;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) {
            // Null or any type other than a boxed FloatMatrix4x4 returns false rather than failing
            // on the cast.
            if (obj != null && obj.GetType() == typeof(FloatMatrix4x4)) {
                var rhs = (FloatMatrix4x4)obj;
                var self = this;
                return self == rhs;
            }
            return false;
        }
    }
}
