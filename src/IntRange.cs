/*
 * Represents an inclusive range of integers that can also be empty, which is marked by Min greater
 * than Max, as in the shared Empty value with Min 1 and Max 0. The Contains and Intersects tests
 * only read the bounds. Assign and the two Expand methods change the range in place, so they act
 * only on the variable they are called on, not on any copy of it.
 */
using System;
using System.Linq;
using System.Text;
using System.Text;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib {
  /// <summary>A range of inclusive integer values - [Min..Max]</summary>
  #region Struct: IntRange
  [Serializable()]
  public struct IntRange : IEquatable<IntRange> {
    public int Min;
    public int Max;

    public IntRange(int min, int max) {
      this.Min = min;
      this.Max = max;
    }

    /// <summary>
    /// Sets both bounds without ordering them, so Assign(5, 2) leaves an empty range.
    /// </summary>
    public void Assign(int min, int max) {
      this.Min = min;
      this.Max = max;
    }

    /// <summary>Returns "True" if the given IntRange is contained in this IntRange, otherwise "False"</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(IntRange other) {
      // Both ends of other must fall within [Min..Max]. For example, [2..4] lies inside [0..5],
      // while [2..6] does not because 6 > 5.
      return other.Min >= this.Min && other.Min <= this.Max && other.Max >= this.Min && other.Max <= this.Max;
    }

    /// <summary>Returns "True" if value in inside the range, otherwise "False"</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(int value) {
      return value >= this.Min && value <= this.Max;
    }

    /// <summary>Returns "True" if value in inside the range [Min..Max), otherwise "False"</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool ContainsExcludingMax(int value) {
      // Half-open test: for [0..5], the value 5 passes Contains but fails here.
      return value >= this.Min && value < this.Max;
    }

    /// <summary>Returns "True" if the other int range intersects with this one, otherwise "False"</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Intersects(IntRange other) {
      // The ranges overlap when the larger Min does not exceed the smaller Max. [0..5] and [5..8]
      // give 5 <= 5 and share 5, while [0..4] and [5..8] give 5 <= 4, false. Empty against [0..5]
      // gives 1 <= 0, false.
      return Math.Max(this.Min, other.Min) <= Math.Min(this.Max, other.Max);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEmpty() {
      // Min equal to Max is a one-value range, not an empty one.
      return this.Min > this.Max;
    }

    public void Expand(IntRange other) {
      // An empty range takes other as it is, even if other is empty too, while a non-empty range
      // ignores an empty other. Otherwise the result spans both and fills any gap, so [2..4]
      // expanded by [7..9] becomes [2..9].
      if (this.Min > this.Max) {
        this.Min = other.Min;
        this.Max = other.Max;
      }
      else if (other.Min <= other.Max) {
        this.Min = Math.Min(this.Min, other.Min);
        this.Max = Math.Max(this.Max, other.Max);
      }
    }

    public void Expand(int value) {
      // An empty range becomes the single value. Otherwise only the bound on the value's side
      // moves, so [2..4] expanded by 7 becomes [2..7].
      if (this.Min > this.Max) {
        this.Min = value;
        this.Max = value;
      }
      else {
        this.Min = Math.Min(this.Min, value);
        this.Max = Math.Max(this.Max, value);
      }
    }

    public override String ToString() {
      StringBuilder sb = new StringBuilder();
      sb.Append("{");
      sb.AppendFormat(
        "Min={0}, Max={1}",
        this.Min, this.Max);
      sb.Append("}");
      return sb.ToString();
    }

    // override object.GetHashCode
    public override int GetHashCode() {
      unchecked {
        // Example: Empty, with Min 1 and Max 0, hashes to 78145987.
        return this.Min.GetHashCode() * 78145987 + this.Max.GetHashCode() * 81568665;
      }
    }

    // operator ==
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator ==(IntRange lhs, IntRange rhs) {
      return lhs.Min == rhs.Min && lhs.Max == rhs.Max ? true : false;
    }

    // operator !=
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator !=(IntRange lhs, IntRange rhs) {
      return !(lhs == rhs);
    }

    // Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean Equals(IntRange rhs) {
      return this == rhs;
    }

    // override object.Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj) {
      if (obj is IntRange) {
        IntRange val = (IntRange)obj;
        return this == val;
      }
      return false;
    }

    public static IntRange Empty = new IntRange(1, 0);
  }
  #endregion
}
