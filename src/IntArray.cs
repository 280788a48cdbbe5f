/*
 * Wraps an int array so it can be compared and hashed by contents. A null Data behaves as an empty
 * array for Length, equality, ToString and hashing, but the indexer throws
 * IndexOutOfRangeException on null. The struct holds the array reference it was given, so copies
 * share one array and writes through Data show in every copy.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// Simple array of integers.
	/// </summary>
	public struct IntArray : IEquatable<IntArray>
	{
		public int[] Data;

		public int Length
		{
			get
			{
				if (Data != null)
					return Data.Length;

				return 0;
			}
		}

		public int this[int index]
		{
			get
			{
				if (Data != null)
					return Data[index];

				throw new IndexOutOfRangeException();
			}
		}

		public IntArray(int[] values)
		{
			Data = values;
		}

		/// <summary>
		/// Each value goes on its own line between [ and ], so [1, 2] prints as four lines.
		/// </summary>
		public override string ToString()
		{
			StringBuilder buffer = new StringBuilder();
			buffer.Append("[\n");

			if (Data != null)
			{
				foreach (int value in Data)
					buffer.AppendFormat("{0}\n", value);
			}
			buffer.Append("]\n");

			return buffer.ToString();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(IntArray lhs, IntArray rhs)
		{
			int lhsLen = (lhs.Data != null) ? lhs.Data.Length : 0;
			int rhsLen = (rhs.Data != null) ? rhs.Data.Length : 0;

			// Lengths are compared first so rhs.Data[i] stays within bounds. When both arrays are
			// null or empty the loop runs zero times and the result is true. For [1,2] against
			// [1,3], the loop stops at index 1 and returns false.
			if (lhsLen == rhsLen)
			{
				for (int i = 0; i < ((lhs.Data != null) ? lhs.Data.Length : 0); ++i)
				{
					if (lhs.Data[i] != rhs.Data[i])
						return false;
				}
				return true;
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(IntArray lhs, IntArray rhs)
		{
			return !(lhs == rhs);
		}

		#region IEquatable<IntArray> Members

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(IntArray rhs)
		{
			return (this == rhs);
		}

#endregion

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null)
			{
				if (obj.GetType() == typeof(IntArray))
				{
					IntArray rhs = (IntArray)obj;
					return this == rhs;
				}
			}
			return false;
		}

		public override int GetHashCode()
		{
			// A null array and an empty one hash alike, matching operator ==.
			int hash = 17;
			if (Data != null)
			{
				foreach (int value in Data)
					hash = unchecked(hash * 31 + value);
			}
			return hash;
		}
	}
}
