/*
 * A closed interval of doubles [Min, Max] in which any range with Min greater than Max counts as
 * empty, Empty being (1, 0). Expand grows a range to cover a value or another range, so bounds are
 * usually built by starting from Empty. The Contains and Intersects tests treat both ends as
 * inclusive, except ContainsExcludingMax, which leaves Max out.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct DoubleRange : IEquatable<DoubleRange>
	{
		public static DoubleRange Empty = new DoubleRange(1.0, 0.0);

		public double Min;
		public double Max;

		public DoubleRange(double min, double max)
		{
			Min = min;
			Max = max;
		}

		public void Assign(double min, double max)
		{
			Min = min;
			Max = max;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(DoubleRange other)
		{
			// An empty this contains nothing, since no value can be both at least Min and at most
			// Max when Min exceeds Max.
			return (other.Min >= Min && other.Min <= Max) && (other.Max >= Min && other.Max <= Max);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(double value)
		{
			return (value >= Min && value <= Max);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ContainsExcludingMax(double value)
		{
			return (value >= Min && value < Max);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Intersects(DoubleRange other)
		{
			// Touching ranges count: [0,2] and [2,5] give 2 ≤ 2, true. If either range is empty
			// the result is false.
			return (System.Math.Max(Min, other.Min) <= System.Math.Min(Max, other.Max));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEmpty()
		{
			return Min > Max;
		}

		public void Expand(DoubleRange other)
		{
			// An empty range takes the other's bounds as they are, even when other is empty too;
			// an empty other leaves a non-empty range unchanged.
			if (this.Min > this.Max)
			{
				this.Min = other.Min;
				this.Max = other.Max;
			}
			else if (!(other.Min > other.Max))
			{
				Min = System.Math.Min(this.Min, other.Min);
				Max = System.Math.Max(this.Max, other.Max);
			}
		}

		public void Expand(double value)
		{
			// Starting from Empty, Expand(3) then Expand(-1) gives [-1, 3].
			if (this.Min > this.Max)
			{
				this.Min = value;
				this.Max = value;
				return;
			}
			Min = System.Math.Min(this.Min, value);
			Max = System.Math.Max(this.Max, value);
		}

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
			return (Min.GetHashCode() * 78145987) + (Max.GetHashCode() * 81568665);
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator == (DoubleRange lhs, DoubleRange rhs)
		{
			return (lhs.Min == rhs.Min && lhs.Max == rhs.Max);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (DoubleRange lhs, DoubleRange rhs)
		{
			return !(lhs == rhs);
		}

		#region IEquatable<DoubleRange> Members

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(DoubleRange rhs)
		{
 			return (this == rhs);
		}

		#endregion

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			if (obj != null)
			{
				if (obj.GetType() == typeof(DoubleRange))
				{
					DoubleRange rhs = (DoubleRange)obj;
					return this == rhs;
				}
			}
			return false;
		}

	};

}
