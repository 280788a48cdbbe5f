/*
 * Holds a string key, its string value and a 64-bit key hash supplied separately. Equality and
 * hashing cover all three fields.
 */
namespace Privizo.Interop.ProxyLib
{
	using System;
	using System.Runtime.InteropServices;

	#region StringStringPair structure.

	[Serializable]
	public struct StringStringPair
	{
		/// <summary>
		/// Stored exactly as given; the constructor neither computes it from Key nor checks that it
		/// matches Key.
		/// </summary>
		public Int64 KeyHash;

		public string Key;

		public string Value;

		public StringStringPair(
			Int64 keyHash,
			string key,
			string value
			)
		{
			this.KeyHash = keyHash;
			this.Key = key;
			this.Value = value;
		}

		public override string ToString()
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();

			buffer.Append("{");
			buffer.AppendFormat("KeyHash={0}, Key={1}, Value={2}", this.KeyHash, this.Key, this.Value);
			buffer.Append("}");

			return buffer.ToString();
		}

		/// <summary>
		/// A null Key or Value contributes 0 instead of calling GetHashCode, so pairs with null
		/// strings can still be hashed.
		/// </summary>
		public override int GetHashCode()
		{
			var hashCode =
				this.KeyHash.GetHashCode() * 78145987 +
				(this.Value == null ? 0 : this.Value.GetHashCode()) * 84991343 +
				(this.Key == null ? 0 : this.Key.GetHashCode()) * 81568665;

			return hashCode;
		}

		/// <summary>
		/// String == compares contents ordinally and treats two nulls as equal. Pairs with the same
		/// Key and Value but a different KeyHash are therefore unequal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(StringStringPair lhs, StringStringPair rhs)
		{
			bool areEqual =
			(
				lhs.KeyHash == rhs.KeyHash && 
				lhs.Key == rhs.Key && 
				lhs.Value == rhs.Value
			);

			return areEqual;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(StringStringPair lhs, StringStringPair rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(StringStringPair rhs)
		{
			return this == rhs;
		}

		/// <summary>
		/// Only a boxed StringStringPair can match; null or any other type gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == typeof(StringStringPair))
			{
				var sv = (StringStringPair)obj;
				return this == sv;
			}

			return false;
		}
	}

	#endregion // StringStringPair structure.
}
