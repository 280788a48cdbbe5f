using System;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
    [Serializable]
    public struct BoolVector2 : IEquatable<BoolVector2>
    {
        public bool X;
        public bool Y;

        /// <summary>
        /// MarshalAs U1 makes each bool cross the native boundary as one byte rather than the
        /// default four-byte Win32 BOOL.
        /// </summary>
        public BoolVector2([MarshalAs(UnmanagedType.U1)] bool x, [MarshalAs(UnmanagedType.U1)] bool y)
        {
            this.X = x;
            this.Y = y;
        }

        /// <summary>
        /// Sets both the X and Y variables to a single value.
        /// </summary>
        /// <param name="value">A boolean value.</param>
        public void AssignSingle ([MarshalAs(UnmanagedType.U1)] bool value)
        {
            this.X = value;
            this.Y = value;
        }

        /// <summary>
        /// The result also crosses to native code as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(BoolVector2 lhs, BoolVector2 rhs)
        {
            return lhs.X == rhs.X && lhs.Y == rhs.Y;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(BoolVector2 lhs, BoolVector2 rhs)
        {
            // Defined through == so the two operators can never disagree.
            return !(lhs == rhs);
        }

        /// <summary>
        /// Tests if this vector matches another.
        /// </summary>
        /// <param name="otherBoolVector2">The other vector.</param>
        /// <returns>Returns <see cref="Boolean">true</see> if they are the same; <see cref="Boolean">false</see> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(BoolVector2 otherBoolVector2)
        {
            // Same component-wise test as ==, kept so IEquatable callers and the operator agree.
            return X == otherBoolVector2.X && Y == otherBoolVector2.Y;
        }
    }
}
