/*
 * Holds a float minimum and maximum, compared field by field. The == operator, the typed Equals
 * and the boxed Equals all end in the same comparison, and != negates it. The boxed Equals accepts
 * only an exact FloatRange.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// A float range, as a volume data channel's value range.
	/// </summary>
	[Serializable]
	public struct FloatRange : IEquatable<FloatRange>
	{
		public float Min;
		public float Max;

		public override string ToString()
		{
			StringBuilder buff = new StringBuilder();
			buff.Append("{");
			buff.AppendFormat("Min={0}, Max={1}", Min, Max);
			buff.Append("}");
			return buff.ToString();
		}

		public override int GetHashCode()
		{
			// Each field gets its own multiplier, so swapping Min and Max does not simply give
			// back the same sum.
			return (Min.GetHashCode() * 78145987) + (Max.GetHashCode() * 81568665);
		}

		/// <summary>
		/// When this is called through interop, the bool is marshalled as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator == (FloatRange lhs, FloatRange rhs)
		{
			// This is float ==, so a NaN bound never equals itself, while 0 and -0 compare equal.
			return (lhs.Min == rhs.Min && lhs.Max == rhs.Max);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (FloatRange lhs, FloatRange rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(FloatRange rhs)
		{
			return (this == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			// Null and every other type, including a different struct with the same fields, give
			// false.
			if (obj != null && obj.GetType() == typeof(FloatRange))
			{
				FloatRange rhs = (FloatRange)obj;
				return this == rhs;
			}
			return false;
		}
	}
}
