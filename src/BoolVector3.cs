using System;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
    [Serializable]
    public struct BoolVector3 : IEquatable<BoolVector3>
    {
        public bool X;
        public bool Y;
        public bool Z;

        /// <summary>
        /// Each bool parameter is marshalled as one byte to match the native layout, rather than as
        /// a four-byte BOOL.
        /// </summary>
        public BoolVector3([MarshalAs(UnmanagedType.U1)] bool x, [MarshalAs(UnmanagedType.U1)] bool y, [MarshalAs(UnmanagedType.U1)] bool z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        /// <summary>
        /// Sets the X, Y and Z components of this vector to one value.
        /// </summary>
        /// <param name="value">A boolean value.</param>
        public void AssignSingle ([MarshalAs(UnmanagedType.U1)] bool value)
        {
            this.X = value;
            this.Y = value;
            this.Z = value;
        }

        /// <summary>
        /// The result crosses to native code as a single byte. Vectors are equal only if all three
        /// components match.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(BoolVector3 lhs, BoolVector3 rhs)
        {
            return lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(BoolVector3 lhs, BoolVector3 rhs)
        {
            // Negates == so the two operators always stay consistent.
            return !(lhs == rhs);
        }

        /// <summary>
        /// Tests if this vector matches another.
        /// </summary>
        /// <param name="otherBoolVector3">The other vector.</param>
        /// <returns>Returns <see cref="Boolean">true</see> if they are the same; <see cref="Boolean">false</see> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(BoolVector3 otherBoolVector3)
        {
            // Same three-component test as ==, so IEquatable comparisons match the operator.
            return X == otherBoolVector3.X && Y == otherBoolVector3.Y && Z == otherBoolVector3.Z;
        }
    }
}
