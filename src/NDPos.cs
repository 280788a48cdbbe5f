/*
 * Holds a six-component float position, Pos0 to Pos5, with value equality, hashing and a text form
 * over all six components.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct NDPos
	{
		#region Constructor
		public NDPos(float pos0, float pos1, float pos2, float pos3, float pos4, float pos5)
		{
			Pos0 = pos0;
			Pos1 = pos1;
			Pos2 = pos2;
			Pos3 = pos3;
			Pos4 = pos4;
			Pos5 = pos5;
		}
		#endregion
		#region Operators
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("{");
			sb.AppendFormat("Pos0={0}, Pos1={1}, Pos2={2}, Pos3={3}, Pos4={4}, Pos5={5}", Pos0, Pos1, Pos2, Pos3, Pos4, Pos5);
			sb.Append("}");

			return sb.ToString();
		}

		public override Int32 GetHashCode()
		{
			// Each component's hash is multiplied by a fixed multiplier and summed. Since the
			// terms are only added, their order does not change the result.
			Int32 hash = this.Pos0.GetHashCode() * 78145987;
			hash = this.Pos2.GetHashCode() * 84991343 + hash;
			hash = this.Pos4.GetHashCode() * 91836699 + hash;
			hash = this.Pos1.GetHashCode() * 81568665 + hash;
			hash = this.Pos3.GetHashCode() * 88414021 + hash;
			hash = this.Pos5.GetHashCode() * 95259377 + hash;
			return hash;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(NDPos lhs, NDPos rhs)
		{
			// This is a float comparison, so any NaN component makes two positions unequal, even
			// exact copies of each other, while 0.0 and -0.0 compare equal.
			return ((((lhs.Pos0 == rhs.Pos0 && lhs.Pos1 == rhs.Pos1) && lhs.Pos2 == rhs.Pos2) && lhs.Pos3 == rhs.Pos3) && lhs.Pos4 == rhs.Pos4) && lhs.Pos5 == rhs.Pos5;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(NDPos lhs, NDPos rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(NDPos rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			// The exact type check means null, or a boxed value of any other type, gives false.
			if (obj != null && obj.GetType() == typeof(NDPos))
			{
				return this == (NDPos)obj;
			}

			return false;
		}
		#endregion
		#region Fields
		public float Pos0;
		public float Pos1;
		public float Pos2;
		public float Pos3;
		public float Pos4;
		public float Pos5;
		#endregion
	}
}
