/*
 * Small serializable value types for the interop layer: an integer rectangle held as Min/Max
 * corners, a triple of key hash, key and string, a four-component integer vector, and a pair of
 * vertex integers. Each is a mutable struct with public fields and field-by-field equality through
 * ==, both Equals overloads and a GetHashCode that adds field hashes times fixed multipliers.
 * IntRectangle converts to and from System.Drawing.Rectangle with Y growing upward, so Max.Y is
 * the top edge. Only IntVector4 has arithmetic, and its Normalize passes the work to
 * DoubleVector4. No state is shared between the types.
 */
using Privizo.Interop.ProxyLib;
using System;
using System.Linq;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
    public struct IntRectangle : IEquatable<IntRectangle>
    {
        /// <summary>
        /// Inclusive lower-left corner; together with Max it bounds the rectangle on both axes, and
        /// Contains and Intersects treat both corners as inside.
        /// </summary>
        public IntVector2 Min;
        public IntVector2 Max;

        public IntRectangle(System.Drawing.Rectangle systemDrawingRectangle)
        {
            // Min takes the left edge and the bottom, which lies Height below the top, and Max
            // takes the right/top edges, matching ToSystemDrawingRectangle.
            Min = new IntVector2(systemDrawingRectangle.Left, systemDrawingRectangle.Top - systemDrawingRectangle.Height);
            Max = new IntVector2(systemDrawingRectangle.Right, systemDrawingRectangle.Top);
        }

        public IntRectangle(IntVector2 min, IntVector2 max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Overwrites both corners in place, for reusing an existing value without building a new
        /// one.
        /// </summary>
        public void Assign(IntVector2 min, IntVector2 max)
        {
            Min = min;
            Max = max;
        }

        public bool Contains(IntRectangle other)
        {
            // Checking only the two corners is enough because an axis-aligned box is convex: if
            // both lie inside, every point between them does too.
            return Contains(other.Min) && Contains(other.Max);
        }

        public bool Contains(IntVector2 value)
        {
            return value.X >= Min.X && value.X <= Max.X &&
                   value.Y >= Min.Y && value.Y <= Max.Y;
        }

        /// <summary>
        /// Half-open test: Min is included and Max is not, so for Min=(0,0), Max=(4,4) the point
        /// (4,2) fails here though Contains accepts it.
        /// </summary>
        public bool ContainsExcludingMax(IntVector2 value)
        {
            return value.X >= Min.X && value.X < Max.X &&
                   value.Y >= Min.Y && value.Y < Max.Y;
        }

        public bool Intersects(IntRectangle other)
        {
            // Each axis overlaps when the larger of the two lower bounds is at most the smaller of
            // the two upper bounds; with <=, edges that only touch count, e.g. X spans [0,5] and
            // [5,9] give 5 <= 5.
            return Math.Max(Min.X, other.Min.X) <= Math.Min(Max.X, other.Max.X) &&
                   Math.Max(Min.Y, other.Min.Y) <= Math.Min(Max.Y, other.Max.Y);
        }

        public bool IsEmpty()
        {
            // Only X is examined, so a rectangle is empty exactly when Min.X > Max.X, e.g.
            // Min=(1,0), Max=(0,0); the default all-zero value is not empty but a single point at
            // the origin.
            return Min.X > Max.X;
        }

        public void Expand(IntRectangle other)
        {
            // An empty rectangle takes the other one's corners outright, so Expand never blends
            // corners with an empty box.
            if (IsEmpty())
            {
                Min = other.Min;
                Max = other.Max;
            }
            else if (!other.IsEmpty())
            {
                Min.X = Math.Min(Min.X, other.Min.X);
                Max.X = Math.Max(Max.X, other.Max.X);
                Min.Y = Math.Min(Min.Y, other.Min.Y);
                Max.Y = Math.Max(Max.Y, other.Max.Y);
            }
        }

        public void Expand(IntVector2 value)
        {
            // Starting from an empty rectangle, the first point becomes a zero-size box, and later
            // points widen it.
            if (IsEmpty())
            {
                Min = value;
                Max = value;
            }
            else
            {
                Min.X = Math.Min(Min.X, value.X);
                Max.X = Math.Max(Max.X, value.X);
                Min.Y = Math.Min(Min.Y, value.Y);
                Max.Y = Math.Max(Max.Y, value.Y);
            }
        }

        /// <summary>
        /// Inverse of the constructor from System.Drawing.Rectangle: Y is taken from the top edge
        /// (Max.Y) and height is top minus bottom. For Min=(2,3), Max=(10,8) this gives
        /// Rectangle(2, 8, 8, 5), and passing that back to the constructor yields Min=(2,3),
        /// Max=(10,8) again.
        /// </summary>
        public System.Drawing.Rectangle ToSystemDrawingRectangle()
        {
            var right = Max.X;
            var left = Min.X;
            var top = Max.Y;
            var bottom = Min.Y;

            return new System.Drawing.Rectangle(left, top, right - left, top - bottom);
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.AppendFormat("Min={0}, Max={1}", Min, Max);
            builder.Append("}");
            return builder.ToString();
        }

        public override int GetHashCode()
        {
            // Each field hash is scaled by a different multiplier so swapping Min and Max changes
            // the result; the int products wrap in an unchecked context.
            var hash = Min.GetHashCode() * 78145987;
            hash = Max.GetHashCode() * 81568665 + hash;
            return hash;
        }

        public static bool operator ==(IntRectangle lhs, IntRectangle rhs)
        {
            return (lhs.Min == rhs.Min) && (lhs.Max == rhs.Max);
        }

        public static bool operator !=(IntRectangle lhs, IntRectangle rhs)
        {
            return !(lhs == rhs);
        }

        public bool Equals(IntRectangle rhs)
        {
            return this == rhs;
        }

        public override bool Equals(Object obj)
        {
            // The exact type match makes any other boxed type, including one with equal fields,
            // compare unequal.
            if (obj != null && obj.GetType() == typeof(IntRectangle))
            {
                var rhs = (IntRectangle)obj;
                return this == rhs;
            }
            return false;
        }
    }
}

namespace Privizo.Interop.ProxyLib
{
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
    public struct IntStringPair
    {
        /// <summary>
        /// KeyHash, Key and Value are all compared by == and all feed the hash, so two pairs match
        /// only when all three agree.
        /// </summary>
        public long KeyHash;
        public int Key;
        public String Value;

        public IntStringPair(long keyHash, int key, string value)
        {
            KeyHash = keyHash;
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.AppendFormat("KeyHash={0}, Key={1}, Value={2}", KeyHash, Key, Value);
            builder.Append("}");
            return builder.ToString();
        }

        public override int GetHashCode()
        {
            var hash = KeyHash.GetHashCode() * 78145987;
            hash = hash + Key.GetHashCode() * 81568665;
            // A null Value adds nothing to the hash, and two pairs whose Value is null on both
            // sides compare equal.
            hash = hash + (Value != null ? Value.GetHashCode() : 0) * 84991343;
            return hash;
        }

        public static bool operator ==(IntStringPair lhs, IntStringPair rhs)
        {
            // String == compares string contents by ordinal value, not by reference.
            return (lhs.KeyHash == rhs.KeyHash) && (lhs.Key == rhs.Key) && (lhs.Value == rhs.Value);
        }

        public static bool operator !=(IntStringPair lhs, IntStringPair rhs)
        {
            return !(lhs == rhs);
        }

        public bool Equals(IntStringPair rhs)
        {
            return this == rhs;
        }

        public override bool Equals(Object obj)
        {
            if (obj != null && obj.GetType() == typeof(IntStringPair))
            {
                var rhs = (IntStringPair)obj;
                return this == rhs;
            }
            return false;
        }
    }
}

namespace Privizo.Interop.ProxyLib {
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
    public struct IntVector4 : IEquatable<IntVector4> {
        public int X;
        public int Y;
        public int Z;
        public int T;

        public IntVector4(int x, int y, int z, int t) {
            X = x;
            Y = y;
            Z = z;
            T = t;
        }

        public void Assign(int x, int y, int z, int t) {
            X = x;
            Y = y;
            Z = z;
            T = t;
        }

        /// <summary>
        /// Sets all four components to one value, e.g. AssignSingle(0) clears the vector.
        /// </summary>
        public void AssignSingle(int value) {
            X = value;
            Y = value;
            Z = value;
            T = value;
        }

        public double Length {
            get {
                // Components are widened to double before squaring, which keeps the sum exact
                // where int products would overflow, e.g. 50000 squared exceeds int.MaxValue.
                double x = X;
                double y = Y;
                double z = Z;
                double t = T;
                return Math.Sqrt(x * x + y * y + z * z + t * t);
            }
        }

        public double Theta {
            get {
                // Uses only X and Y, giving the angle in radians of the XY projection; Z and T do
                // not affect it.
                return Math.Atan2((double)Y, (double)X);
            }
        }

        public DoubleVector4 Normalize() {
            // Copies the components into a DoubleVector4 so the result keeps fractions that an
            // integer vector would lose.
            DoubleVector4 result;
            result.X = X;
            result.Y = Y;
            result.Z = Z;
            result.T = T;
            return result.Normalize();
        }

        public IntVector4 Negate() {
            IntVector4 result;
            result.X = -X;
            result.Y = -Y;
            result.Z = -Z;
            result.T = -T;
            return result;
        }

        public IntVector4 Add(IntVector4 vectorB) {
            IntVector4 result;
            result.X = X + vectorB.X;
            result.Y = Y + vectorB.Y;
            result.Z = Z + vectorB.Z;
            result.T = T + vectorB.T;
            return result;
        }

        public IntVector4 Subtract(IntVector4 vectorB) {
            IntVector4 result;
            result.X = X - vectorB.X;
            result.Y = Y - vectorB.Y;
            result.Z = Z - vectorB.Z;
            result.T = T - vectorB.T;
            return result;
        }

        public IntVector4 Scale(double scale) {
            IntVector4 result;
            // The cast truncates toward zero, so X=5 with scale 0.5 gives 2 and X=-5 gives -2.
            result.X = (int)(X * scale);
            result.Y = (int)(Y * scale);
            result.Z = (int)(Z * scale);
            result.T = (int)(T * scale);
            return result;
        }

        public IntVector4 Scale(int scale) {
            IntVector4 result;
            // Plain int multiplication, so large components can exceed int range.
            result.X = X * scale;
            result.Y = Y * scale;
            result.Z = Z * scale;
            result.T = T * scale;
            return result;
        }

        public double DotProduct(IntVector4 vectorB) {
            // Each product is formed in double, so the sum of four large int products does not
            // wrap.
            return (double)T * vectorB.T + (double)Z * vectorB.Z + (double)Y * vectorB.Y + (double)X * vectorB.X;
        }

        public override string ToString() {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.AppendFormat("X={0}, Y={1}, Z={2}, T={3}", new object[] { X, Y, Z, T });
            builder.Append("}");
            return builder.ToString();
        }

       public override int GetHashCode() {
            var xHash = X.GetHashCode();
            var yHash = Y.GetHashCode();
            var zHash = Z.GetHashCode();
            var tHash = T.GetHashCode();
            // Z is folded in before Y; each component still has its own multiplier, so reordering
            // components changes the hash.
            var hash = xHash * 78145987;
            hash = zHash * 84991343 + hash;
            hash = yHash * 81568665 + hash;
            hash = tHash * 88414021 + hash;
            return hash;
        }

        public static bool operator ==(IntVector4 lhs, IntVector4 rhs) {
            return (lhs.X == rhs.X) && (lhs.Y == rhs.Y) && (lhs.Z == rhs.Z) && (lhs.T == rhs.T);
        }

        public static bool operator !=(IntVector4 lhs, IntVector4 rhs) {
            return !(lhs == rhs);
        }

        public bool Equals(IntVector4 rhs) {
            return this == rhs;
        }

        public override bool Equals(Object obj) {
            if (obj != null && obj.GetType() == typeof(IntVector4)) {
                var rhs = (IntVector4)obj;
                return this == rhs;
            }
            return false;
        }

        /// <summary>
        /// Index 0 to 3 maps to X, Y, Z, T in that order; any other index throws
        /// ArgumentOutOfRangeException in both the getter and the setter.
        /// </summary>
        public int this[int index]
        {
            get
            {
                switch (index)
                {
                    case 3:
                        return T;

                    case 2:
                        return Z;

                    case 1:
                        return Y;

                    case 0:
                        return X;

                    default:
                        throw new ArgumentOutOfRangeException("index");
                }
            }

            set
            {
                switch (index)
                {
                    case 3:
                        T = value;
                        break;

                    case 2:
                        Z = value;
                        break;

                    case 1:
                        Y = value;
                        break;

                    case 0:
                        X = value;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException("index");
                }
            }
        }

        public static IntVector4 operator -(IntVector4 lhs, IntVector4 rhs) {
            return lhs.Subtract(rhs);
        }

        public static IntVector4 operator -(IntVector4 v) {
            return v.Negate();
        }

        public static IntVector4 operator +(IntVector4 lhs, IntVector4 rhs) {
            return lhs.Add(rhs);
        }

        /// <summary>
        /// Both operand orders are defined for int and double scalars, so 2 * v and v * 2 produce
        /// the same result through Scale.
        /// </summary>
        public static IntVector4 operator *(double lhs, IntVector4 rhs) {
            return (rhs).Scale(lhs);
        }

        public static IntVector4 operator *(int lhs, IntVector4 rhs) {
            return (rhs).Scale(lhs);
        }

        public static IntVector4 operator *(IntVector4 lhs, double rhs) {
            return (lhs).Scale(rhs);
        }

        public static IntVector4 operator *(IntVector4 lhs, int rhs) {
            return (lhs).Scale(rhs);
        }

        public static IntVector4 operator /(IntVector4 lhs, double rhs) {
            IntVector4 result;
            // Each quotient is computed in double and truncated toward zero, e.g. X=7 divided by
            // 2.0 gives 3.5 and then 3.
            result.X = (int)(lhs.X / rhs);
            result.Y = (int)(lhs.Y / rhs);
            result.Z = (int)(lhs.Z / rhs);
            result.T = (int)(lhs.T / rhs);
            return result;
        }

        public static IntVector4 operator /(IntVector4 lhs, int rhs) {
            IntVector4 result;
            // Integer division truncates toward zero, e.g. -7 / 2 gives -3, and a zero divisor
            // throws DivideByZeroException.
            result.X = lhs.X / rhs;
            result.Y = lhs.Y / rhs;
            result.Z = lhs.Z / rhs;
            result.T = lhs.T / rhs;
            return result;
        }
    }
}

namespace Privizo.Interop.ProxyLib
{
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
    public struct Line
    {
        /// <summary>
        /// Vertex0 and Vertex1 are plain integers with no checks; equality and hashing respect
        /// their order.
        /// </summary>
        public int Vertex0;
        public int Vertex1;

        public Line(int vertex0, int vertex1)
        {
            Vertex0 = vertex0;
            Vertex1 = vertex1;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.AppendFormat("Vertex0={0}, Vertex1={1}", Vertex0, Vertex1);
            builder.Append("}");
            return builder.ToString();
        }

        public override int GetHashCode()
        {
            var hash = Vertex0.GetHashCode() * 78145987;
            // The two multipliers differ, so Line(1,2) and Line(2,1) usually hash differently.
            hash = Vertex1.GetHashCode() * 81568665 + hash;
            return hash;
        }

        public static bool operator ==(Line lhs, Line rhs)
        {
            // Comparison is order-sensitive: Line(1,2) and Line(2,1) are not equal.
            return (lhs.Vertex0 == rhs.Vertex0) && (lhs.Vertex1 == rhs.Vertex1);
        }

        public static bool operator !=(Line lhs, Line rhs)
        {
            return !(lhs == rhs);
        }

        public bool Equals(Line rhs)
        {
            return this == rhs;
        }

        public override bool Equals(Object obj)
        {
            // As in the other types, only a boxed Line with matching fields returns true; null or
            // any other type returns false.
            if (obj != null && obj.GetType() == typeof(Line))
            {
                var rhs = (Line)obj;
                return this == rhs;
            }
            return false;
        }
    }
}
