/*
 * Holds three ints with value equality. The == operator, the typed Equals and the boxed Equals all
 * compare X, Y and Z exactly, and != negates that result. The hash mixes the fields in the order
 * X, Z, Y, each with its own multiplier. The colour tests use it for HSV triples, so one assertion
 * on ToHSV checks hue, saturation and value together.
 */
using System;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
    /// <summary>
    /// Three ints X, Y, Z, such as a grid extent or an HSV triple.
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
    public struct IntVector3 : IEquatable<IntVector3> {
        public int X;
        public int Y;
        public int Z;

        public override string ToString() {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            // For (1, 2, 3) this gives {X=1, Y=2, Z=3}.
            builder.AppendFormat("X={0}, Y={1}, Z={2}", new object[] { X, Y, Z });
            builder.Append("}");
            return builder.ToString();
        }

        public override int GetHashCode() {
            var hash = X.GetHashCode() * 78145987;
            hash = Z.GetHashCode() * 84991343 + hash;
            hash = Y.GetHashCode() * 81568665 + hash;
            return hash;
        }

        public static bool operator ==(IntVector3 lhs, IntVector3 rhs) {
            return (lhs.X == rhs.X) && (lhs.Y == rhs.Y) && (lhs.Z == rhs.Z);
        }

        public static bool operator !=(IntVector3 lhs, IntVector3 rhs) {
            return !(lhs == rhs);
        }

        public bool Equals(IntVector3 rhs) {
            return this == rhs;
        }

        public override bool Equals(Object obj) {
            // The GetType check rejects null and any other type before the unboxing cast can run.
            if (obj != null && obj.GetType() == typeof(IntVector3)) {
                var rhs = (IntVector3)obj;
                return this == rhs;
            }
            return false;
        }
    }
}
