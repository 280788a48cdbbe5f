/*
 * A serializable value type that carries one FullObjectHandle as the target of a delete. Equality,
 * inequality, both Equals overloads and the hash code all depend only on that handle, and ToString
 * renders it as {ObjTarget=...}.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	[Serializable()]
	public struct DeleteObjectInfo
	{
		public Privizo.Interop.ProxyLib.FullObjectHandle ObjTarget;

		public DeleteObjectInfo(FullObjectHandle objTarget)
		{
			this.ObjTarget = objTarget;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{");
			sb.AppendFormat("{0}={1}", "ObjTarget", this.ObjTarget);
			sb.Append("}");
			return sb.ToString();
		}

		public override int GetHashCode()
		{
			// The hash is the handle's own hash times a fixed constant, so infos with equal
			// targets hash alike.
			return ObjTarget.GetHashCode()*78145987;
		}

		/// <summary>
		/// The bool result is marshalled as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator == (DeleteObjectInfo lhs, DeleteObjectInfo rhs)
		{
			  return lhs.ObjTarget == rhs.ObjTarget;
		}      

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (DeleteObjectInfo lhs, DeleteObjectInfo rhs)
		{
			  return ! (lhs.ObjTarget == rhs.ObjTarget);
		}      

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(DeleteObjectInfo rhs)
		{
			  return this.ObjTarget == rhs.ObjTarget;
		}      

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (null == obj) return false;
			// The exact type check keeps boxed values of any other type out, so the cast below
			// cannot fail.
			if (obj.GetType() != typeof(DeleteObjectInfo)) return false;
			return this.ObjTarget == ((DeleteObjectInfo)obj).ObjTarget;
		}      
	}
}
