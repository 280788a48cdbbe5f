/*
 * Pairs an integer width and height with an IBLOB reference, and gives value equality, hashing and
 * a text form over those three fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
	public struct MaterialBLOB
	{
		#region Constructor
		public MaterialBLOB(Int32 width, Int32 height, IBLOB blob)
		{
			Width = width;
			Height = height;
			BLOB = blob;
		}
		#endregion
		#region Operators
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("{");
			sb.AppendFormat("Width={0}, Height={1}, BLOB={2}", Width, Height, BLOB);
			sb.Append("}");

			return sb.ToString();
		}

		public override Int32 GetHashCode()
		{
			Int32 hash = this.Width.GetHashCode() * 78145987;
			// A null BLOB hashes as 0; == and ToString both accept a null BLOB.
			hash = (this.BLOB == null ? 0 : this.BLOB.GetHashCode()) * 84991343 + hash;
			hash = this.Height.GetHashCode() * 81568665 + hash;
			return hash;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(MaterialBLOB lhs, MaterialBLOB rhs)
		{
			// BLOB is compared by reference through the interface type, so two distinct IBLOB
			// instances make the values unequal even if they hold the same data; a null BLOB
			// matches only another null BLOB.
			return lhs.Width == rhs.Width && lhs.Height == rhs.Height && lhs.BLOB == rhs.BLOB;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(MaterialBLOB lhs, MaterialBLOB rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(MaterialBLOB rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			// Only a boxed MaterialBLOB can compare equal here; null or any other type gives
			// false.
			if (obj != null && obj.GetType() == typeof(MaterialBLOB))
			{
				return this == (MaterialBLOB)obj;
			}

			return false;
		}
		#endregion
		#region Fields
		public Int32 Width;
		public Int32 Height;
		public IBLOB BLOB;
		#endregion
	}
}
