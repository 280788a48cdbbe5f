/*
 * Represents a four-component float vector X, Y, Z, T. Its operations return a new FloatVector4
 * and leave the operands unchanged, while Assign, AssignSingle and the indexer setter write in
 * place. The operators forward to Subtract, Negate, Add and Scale, so the operator and method
 * forms give the same result. Length, DotProduct, Interpolate and FairlyEqual widen components to
 * double before combining them. Add, Subtract, Scale and division work in float.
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
    public struct FloatVector4 : IEquatable<FloatVector4> {
        public float X;
        public float Y;
        public float Z;
        public float T;
        public FloatVector4(float x, float y, float z, float t) {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.T = t;
        }
        public void Assign(float x, float y, float z, float t) {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.T = t;
        }
        /// <summary>
        /// Writes the same value into all four components in place; for example, AssignSingle(0)
        /// clears the vector.
        /// </summary>
        public void AssignSingle(float value) {
            this.X = value;
            this.Y = value;
            this.Z = value;
            this.T = value;
        }
        /// <summary>
        /// Euclidean length over all four components, including T, summed in double. It is never
        /// negative, which is what Normalize's check relies on.
        /// </summary>
        public double Length {
            get {
                double y = default(double);
                double x = default(double);
                double z = default(double);
                double t = default(double);
                double result = default(double);
                y = Y;
                x = X;
                z = Z;
                t = T;
                result = System.Math.Sqrt(x * x + y * y + z * z + t * t);
                return result;
            }
        }
        /// <summary>
        /// Angle of (X, Y) from the positive X axis, in radians within [−π, π], ignoring Z and T.
        /// For example, X = 0 and Y = 1 gives π/2.
        /// </summary>
        public double Theta {
            get {
                return System.Math.Atan2(Y, X);
            }
        }
        public FloatVector4 Normalize() {
            double invLength = default(double);
            double length = default(double);
            FloatVector4 result = default(FloatVector4);
            length = Length;
            // Because Length is never negative, this check rejects only the zero vector. For
            // example, (3, 0, 4, 0) has length 5 and normalizes to (0.6, 0, 0.8, 0).
            if (length <= 0) {
                throw new InvalidOperationException("Cannot normalize a vector with length 0.");
            }
            invLength = 1.0 / length;
            result.X = (float)(X * invLength);
            result.Y = (float)(Y * invLength);
            result.Z = (float)(Z * invLength);
            result.T = (float)(T * invLength);
            return result;
        }
        public FloatVector4 Negate() {
            FloatVector4 result = default(FloatVector4);
            float t = default(float);
            float z = default(float);
            float y = default(float);
            float x = default(float);
            t = (-T);
            z = (-Z);
            y = (-Y);
            x = (-X);
            result.X = x;
            result.Y = y;
            result.Z = z;
            result.T = t;
            return result;
        }
        public FloatVector4 Add(FloatVector4 vectorB) {
            FloatVector4 result = default(FloatVector4);
            result.X = (float)(X + vectorB.X);
            result.Y = (float)(Y + vectorB.Y);
            result.Z = (float)(Z + vectorB.Z);
            result.T = (float)(T + vectorB.T);
            return result;
        }
        public FloatVector4 Subtract(FloatVector4 vectorB) {
            FloatVector4 result = default(FloatVector4);
            result.X = (float)(X - vectorB.X);
            result.Y = (float)(Y - vectorB.Y);
            result.Z = (float)(Z - vectorB.Z);
            result.T = (float)(T - vectorB.T);
            return result;
        }
        public FloatVector4 Scale(float scale) {
            FloatVector4 result = default(FloatVector4);
            result.X = (float)(X * scale);
            result.Y = (float)(Y * scale);
            result.Z = (float)(Z * scale);
            result.T = (float)(T * scale);
            return result;
        }
        /// <summary>
        /// Blends this + (vectorB − this)·factor in double. factor 0 returns this and 1 returns
        /// vectorB. factor is not clamped, so values outside [0, 1] extrapolate. For example, X
        /// going from 2 to 6 at factor 0.25 gives 3.
        /// </summary>
        public FloatVector4 Interpolate(FloatVector4 vectorB, float factor) {
            FloatVector4 vectorResult = default(FloatVector4);
            vectorResult.X = (float)(((double)vectorB.X - X) * factor + X);
            vectorResult.Y = (float)(((double)vectorB.Y - Y) * factor + Y);
            vectorResult.Z = (float)(((double)vectorB.Z - Z) * factor + Z);
            vectorResult.T = (float)(((double)vectorB.T - T) * factor + T);
            return vectorResult;
        }
        /// <summary>
        /// Each float product is exact in double, and the sum is kept in double rather than rounded
        /// to float.
        /// </summary>
        public double DotProduct(FloatVector4 vectorB) {
            return (double)Y * vectorB.Y + (double)X * vectorB.X + (double)Z * vectorB.Z + (double)T * vectorB.T;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public bool FairlyEqual(FloatVector4 vectorB, double rEpsilon) {
            double deltaX = (double)X - vectorB.X;
            double deltaY = (double)Y - vectorB.Y;
            double deltaZ = (double)Z - vectorB.Z;
            double deltaT = (double)T - vectorB.T;
            double distanceSquared = deltaY * deltaY + deltaX * deltaX + deltaZ * deltaZ + deltaT * deltaT;
            if (distanceSquared > rEpsilon * rEpsilon) return false;
            return true;
        }
        public override string ToString() {
            StringBuilder buf = new StringBuilder();
            buf.Append("{");
            buf.AppendFormat("X={0}, Y={1}, Z={2}, T={3}", X, Y, Z, T);
            buf.Append("}");
            return buf.ToString();
        }
        /// <summary>
        /// Combines component hashes in the order X, Z, Y, T, each with its own multiplier, and int
        /// overflow wraps.
        /// </summary>
        public override int GetHashCode() {
            int hashX = X.GetHashCode() * 78145987;
            int hashZ = ((Z.GetHashCode() * 84991343) + hashX);
            int hashY = ((Y.GetHashCode() * 81568665) + hashZ);
            return T.GetHashCode() * 88414021 + hashY;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static bool operator == (FloatVector4 lhs, FloatVector4 rhs) {
            // Widening to double leaves the comparison unchanged. A NaN component never compares
            // equal, and 0 equals −0.
            return (byte)((double)lhs.X == (double)rhs.X && (double)lhs.Y == (double)rhs.Y && (double)lhs.Z == (double)rhs.Z && (double)lhs.T == (double)rhs.T ? 1 : 0) != 0;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static bool operator != (FloatVector4 lhs, FloatVector4 rhs) {
            return (byte)(lhs == rhs ? 0 : 1) != 0;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public bool Equals(FloatVector4 rhs) {
            var self = this;
            return self == rhs;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) {
            if (obj != null && obj.GetType() == typeof(FloatVector4)) {
                var rhs = (FloatVector4)obj;
                var self = this;
                return self == rhs;
            }
            return false;
        }
        /// <summary>
        /// Index 0 to 3 maps to X, Y, Z and T. Any other index throws ArgumentOutOfRangeException
        /// in both get and set.
        /// </summary>
        public float this[int index] {
            get {
                switch (index) {
                case 3:
                    return this.T;

                case 2:
                    return this.Z;

                case 1:
                    return this.Y;

                case 0:
                    return this.X;
                default:
                    throw new System.ArgumentOutOfRangeException("index");
                }
            }
            set {
                switch (index) {
                case 3:
                    this.T = value;
                    break;

                case 2:
                    this.Z = value;
                    break;

                case 1:
                    this.Y = value;
                    break;

                case 0:
                    this.X = value;
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException("index");
                }
            }
        }
        public static FloatVector4 operator -(FloatVector4 lhs, FloatVector4 rhs) {
            return lhs.Subtract(rhs);
        }
        public static FloatVector4 operator -(FloatVector4 v) {
            return v.Negate();
        }
        public static FloatVector4 operator +(FloatVector4 lhs, FloatVector4 rhs) {
            return lhs.Add(rhs);
        }
        /// <summary>
        /// Forwards to the vector-first overload, so 2 * v and v * 2 give the same result.
        /// </summary>
        public static FloatVector4 operator *(float lhs, FloatVector4 rhs) {
            return rhs * lhs;
        }
        public static FloatVector4 operator *(FloatVector4 lhs, float rhs) {
            return lhs.Scale(rhs);
        }
        /// <summary>
        /// Divides in float with no zero check. Dividing by 0 yields infinities, or NaN for a
        /// component that is itself 0, instead of throwing.
        /// </summary>
        public static FloatVector4 operator /(FloatVector4 lhs, float rhs) {
            FloatVector4 result = default(FloatVector4);
            result.X = (float)(lhs.X / rhs);
            result.Y = (float)(lhs.Y / rhs);
            result.Z = (float)(lhs.Z / rhs);
            result.T = (float)(lhs.T / rhs);
            return result;
        }
    }
}
