/*
 * Holds a six-dimensional integer box as six minimum and six maximum bounds, indexed 0 to 5. The
 * constructor takes all six minimums first and then all six maximums. It stores them exactly as
 * given, with no check that a minimum does not exceed its maximum. Equality compares all twelve
 * fields, and the hash mixes all twelve with a fixed multiplier for each field.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct NDBox
	{
		#region Constructor
		public NDBox(Int32 min0, Int32 min1, Int32 min2, Int32 min3, 
			Int32 min4, Int32 min5, Int32 max0, Int32 max1, 
			Int32 max2, Int32 max3, Int32 max4, Int32 max5)
		{
			Min0 = min0;
			Min1 = min1;
			Min2 = min2;
			Min3 = min3;
			Min4 = min4;
			Min5 = min5;
			Max0 = max0;
			Max1 = max1;
			Max2 = max2;
			Max3 = max3;
			Max4 = max4;
			Max5 = max5;
		}
		#endregion
		#region Operators
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("{");
			sb.AppendFormat("Min0={0}, Min1={1}, Min2={2}, Min3={3}, Min4={4}, Min5={5}, Max0={6}, Max1={7}, Max2={8}, Max3={9}, Max4={10}, Max5={11}", Min0, Min1, Min2, Min3, Min4, Min5, Max0, Max1, Max2, Max3, Max4, Max5);
			sb.Append("}");

			return sb.ToString();
		}

		public override Int32 GetHashCode()
		{
			// The fields are added in an order that differs from their declaration. Since each
			// term is only added to the total, the order does not matter as long as each field
			// keeps its own multiplier.
			Int32 hash = this.Max1.GetHashCode() * 102104733;
			hash = this.Max3.GetHashCode() * 108950089 + hash;
			hash = this.Min0.GetHashCode() * 78145987 + hash;
			hash = this.Max5.GetHashCode() * 115795445 + hash;
			hash = this.Min2.GetHashCode() * 84991343 + hash;
			hash = this.Min4.GetHashCode() * 91836699 + hash;
			hash = this.Max0.GetHashCode() * 98682055 + hash;
			hash = this.Max2.GetHashCode() * 105527411 + hash;
			hash = this.Max4.GetHashCode() * 112372767 + hash;
			hash = this.Min1.GetHashCode() * 81568665 + hash;
			hash = this.Min3.GetHashCode() * 88414021 + hash;
			hash = this.Min5.GetHashCode() * 95259377 + hash;
			return hash;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(NDBox lhs, NDBox rhs)
		{
			// True only when each of the twelve bounds matches exactly; a box is not normalized
			// before the comparison.
			return lhs.Min0 == rhs.Min0 && lhs.Min1 == rhs.Min1 && lhs.Min2 == rhs.Min2 && lhs.Min3 == rhs.Min3 && lhs.Min4 == rhs.Min4 && lhs.Min5 == rhs.Min5 && lhs.Max0 == rhs.Max0 && lhs.Max1 == rhs.Max1 && lhs.Max2 == rhs.Max2 && lhs.Max3 == rhs.Max3 && lhs.Max4 == rhs.Max4 && lhs.Max5 == rhs.Max5;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(NDBox lhs, NDBox rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(NDBox rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			// The exact type check means null, or a boxed value of any other type, gives false.
			if (obj != null && obj.GetType() == typeof(NDBox))
			{
				return this == (NDBox)obj;
			}

			return false;
		}
		#endregion
		#region Fields
		public Int32 Min0;
		public Int32 Min1;
		public Int32 Min2;
		public Int32 Min3;
		public Int32 Min4;
		public Int32 Min5;
		public Int32 Max0;
		public Int32 Max1;
		public Int32 Max2;
		public Int32 Max3;
		public Int32 Max4;
		public Int32 Max5;
		#endregion
	}
}
