/*
 * Holds four independent boolean flags as a serializable value type. Equality compares the
 * components field by field, so ==, != and Equals(BoolVector4) give the same answer for any pair.
 */
using System;

namespace Privizo.Interop.ProxyLib
{
    [Serializable]
    public struct BoolVector4 : IEquatable<BoolVector4>
    {
        public bool X;
        public bool Y;
        public bool Z;
        public bool T;

        public BoolVector4(bool x, bool y, bool z, bool t)
        {
            X = x;
            Y = y;
            Z = z;
            T = t;
        }

        /// <summary>
        /// Sets all four components to one value; for example, AssignSingle(true) yields (true,
        /// true, true, true).
        /// </summary>
        public void AssignSingle(bool value)
        {
            X = value;
            Y = value;
            Z = value;
            T = value;
        }

        public static bool operator ==(BoolVector4 lhs, BoolVector4 rhs)
        {
            return lhs.X == rhs.X
                && lhs.Y == rhs.Y
                && lhs.Z == rhs.Z
                && lhs.T == rhs.T;
        }

        public static bool operator !=(BoolVector4 lhs, BoolVector4 rhs)
        {
            // Defined as the negation of == so the two operators cannot disagree.
            return !(lhs == rhs);
        }

        public bool Equals(BoolVector4 otherBoolVector4)
        {
            return X == otherBoolVector4.X && Y == otherBoolVector4.Y && Z == otherBoolVector4.Z && T == otherBoolVector4.T;
        }
    }
}
