/*
 * Carries the result of a transfer-function lookup: the IProxyObject it came from, the Single
 * value that was looked up, and the FloatVector4 texel found for it. Equality compares the object
 * by reference and the numbers by value.
 */
namespace Privizo.Interop.ProxyLib
{
	using System;
	using System.Runtime.InteropServices;

	#region TransferFunctionLookupResult structure.

	/// <summary>
	/// Copying this struct copies the TransferFunction reference, so every copy points to the same
	/// object.
	/// </summary>
	public struct TransferFunctionLookupResult
	{
		public IProxyObject TransferFunction;

		public Single Value;

		public FloatVector4 TexelValue;

		public TransferFunctionLookupResult(
			IProxyObject transferFunction,
			Single value,
			FloatVector4 texelValue
			)
		{
			this.TransferFunction = transferFunction;
			this.Value = value;
			this.TexelValue = texelValue;
		}

		/// <summary>
		/// A null TransferFunction is written as an empty string by composite formatting, giving
		/// text such as "{TransferFunction=, Value=0.5, TexelValue=...}".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();

			buffer.Append("{");
			buffer.AppendFormat("TransferFunction={0}, Value={1}, TexelValue={2}", this.TransferFunction, this.Value, this.TexelValue);
			buffer.Append("}");

			return buffer.ToString();
		}

		/// <summary>
		/// A null TransferFunction contributes 0; otherwise the object's own GetHashCode is used.
		/// </summary>
		public override int GetHashCode()
		{
			var hashCode =
				(this.TransferFunction != null ? this.TransferFunction.GetHashCode() : 0) * 78145987 +
				this.TexelValue.GetHashCode() * 84991343 +
				this.Value.GetHashCode() * 81568665;

			return hashCode;
		}

		/// <summary>
		/// == on an interface-typed field compares references, so two distinct objects never match
		/// here, whatever their own Equals says. A NaN Value is never equal to anything, itself
		/// included.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(TransferFunctionLookupResult lhs, TransferFunctionLookupResult rhs)
		{
			bool areEqual =
			(
				lhs.TransferFunction == rhs.TransferFunction && 
				lhs.Value == rhs.Value && 
				lhs.TexelValue == rhs.TexelValue
			);

			return areEqual;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(TransferFunctionLookupResult lhs, TransferFunctionLookupResult rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(TransferFunctionLookupResult rhs)
		{
			return this == rhs;
		}

		/// <summary>
		/// Only a boxed TransferFunctionLookupResult can match; null or any other type gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == typeof(TransferFunctionLookupResult))
			{
				var sv = (TransferFunctionLookupResult)obj;
				return this == sv;
			}

			return false;
		}
	}

	#endregion // TransferFunctionLookupResult structure.
}
