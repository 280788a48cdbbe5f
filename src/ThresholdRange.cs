/*
 * Pairs a DoubleRange with two flags, LowInclusive and HighInclusive. Formatting, hashing and
 * equality combine all three values.
 */
namespace Privizo.Interop.ProxyLib
{
	using System;
	using System.Runtime.InteropServices;

	#region ThresholdRange structure.

	[Serializable]
	public struct ThresholdRange
	{
		public DoubleRange Range;

		public bool LowInclusive;

		public bool HighInclusive;

		/// <summary>
		/// The bool parameters are marshaled as one byte each when called from unmanaged code. The
		/// values are stored without checking the range.
		/// </summary>
		public ThresholdRange(
			DoubleRange range,
			[MarshalAs(UnmanagedType.U1)] bool lowInclusive,
			[MarshalAs(UnmanagedType.U1)] bool highInclusive
			)
		{
			this.Range = range;
			this.LowInclusive = lowInclusive;
			this.HighInclusive = highInclusive;
		}

		public override string ToString()
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();

			buffer.Append("{");
			// Range is written through its own ToString, and each flag appears as True or False.
			buffer.AppendFormat("Range={0}, LowInclusive={1}, HighInclusive={2}", this.Range, this.LowInclusive, this.HighInclusive);
			buffer.Append("}");

			return buffer.ToString();
		}

		/// <summary>
		/// Range contributes through DoubleRange.GetHashCode, and each flag contributes with its
		/// own multiplier.
		/// </summary>
		public override int GetHashCode()
		{
			var hashCode =
				this.Range.GetHashCode() * 78145987 +
				this.HighInclusive.GetHashCode() * 84991343 +
				this.LowInclusive.GetHashCode() * 81568665;

			return hashCode;
		}

		/// <summary>
		/// Range is compared with DoubleRange's own == operator, so the rule for the range comes
		/// from that type. Both flags must also match.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(ThresholdRange lhs, ThresholdRange rhs)
		{
			bool areEqual =
			(
				lhs.Range == rhs.Range && 
				lhs.LowInclusive == rhs.LowInclusive && 
				lhs.HighInclusive == rhs.HighInclusive
			);

			return areEqual;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(ThresholdRange lhs, ThresholdRange rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(ThresholdRange rhs)
		{
			return this == rhs;
		}

		/// <summary>
		/// Only a boxed ThresholdRange can match; null or any other type gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == typeof(ThresholdRange))
			{
				var sv = (ThresholdRange)obj;
				return this == sv;
			}

			return false;
		}
	}

	#endregion // ThresholdRange structure.
}
