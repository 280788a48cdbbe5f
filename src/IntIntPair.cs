/*
 * Holds an integer key, its value and a 64-bit key hash as a mutable value type with
 * field-by-field equality. The struct does not compute KeyHash from Key; it keeps whatever the
 * caller passes. So two pairs with the same Key and Value but different KeyHash are unequal.
 */
using System;
using System.Linq;
using System.Text;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib {
  #region Struct: IntIntPair
  [Serializable]
  public struct IntIntPair {
    public Int64 KeyHash;
    public Int32 Key;
    public Int32 Value;

    public IntIntPair(Int64 keyHash, Int32 key, Int32 value) {
      this.KeyHash = keyHash;
      this.Key = key;
      this.Value = value;
    }

    public override String ToString() {
      StringBuilder sb = new StringBuilder();
      sb.Append("{");
      sb.AppendFormat(
        "KeyHash={0}, Key={1}, Value={2}",
        this.KeyHash, this.Key, this.Value);
      sb.Append("}");
      return sb.ToString();
    }

    // override object.GetHashCode
    public override int GetHashCode() {
      unchecked {
        // Example: KeyHash 1, Key 2 and Value 3 give 78145987 + 254974029 + 163137330 = 496257346,
        // which fits without wrapping. Int64 hashing folds the high and low 32 bits together, so
        // KeyHash 1 hashes to 1.
        return this.KeyHash.GetHashCode() * 78145987 + this.Value.GetHashCode() * 84991343 + this.Key.GetHashCode() * 81568665;
      }
    }

    // operator ==
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator ==(IntIntPair lhs, IntIntPair rhs) {
      return lhs.KeyHash == rhs.KeyHash && lhs.Key == rhs.Key && lhs.Value == rhs.Value ? true : false;
    }

    // operator !=
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator !=(IntIntPair lhs, IntIntPair rhs) {
      return !(lhs == rhs);
    }

    // Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean Equals(IntIntPair rhs) {
      return this == rhs;
    }

    // override object.Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj) {
      // Null or any other boxed type returns false.
      if (obj is IntIntPair) {
        IntIntPair val = (IntIntPair)obj;
        return this == val;
      }
      return false;
    }
  }
  #endregion
}
