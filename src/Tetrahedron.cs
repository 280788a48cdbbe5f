/*
 * Stores the four vertex numbers of a tetrahedron as plain Int32 values. Formatting, hashing and
 * equality all treat the four positions separately.
 */
namespace Privizo.Interop.ProxyLib
{
	using System;
	using System.Runtime.InteropServices;

	#region Tetrahedron structure.

	[Serializable]
	public struct Tetrahedron
	{
		/// <summary>
		/// Nothing here checks that the vertices are in range, distinct or in any particular order.
		/// </summary>
		public Int32 Vertex0;
		public Int32 Vertex1;
		public Int32 Vertex2;
		public Int32 Vertex3;

		public Tetrahedron(
			Int32 vertex0,
			Int32 vertex1,
			Int32 vertex2,
			Int32 vertex3
			)
		{
			this.Vertex0 = vertex0;
			this.Vertex1 = vertex1;
			this.Vertex2 = vertex2;
			this.Vertex3 = vertex3;
		}

		/// <summary>
		/// Produces text such as "{Vertex0=0, Vertex1=1, Vertex2=2, Vertex3=3}".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();

			buffer.Append("{");
			buffer.AppendFormat("Vertex0={0}, Vertex1={1}, Vertex2={2}, Vertex3={3}", this.Vertex0, this.Vertex1, this.Vertex2, this.Vertex3);
			buffer.Append("}");

			return buffer.ToString();
		}

		/// <summary>
		/// Each slot has its own multiplier, so listing the same vertices in another order normally
		/// gives another hash. The sum wraps in int.
		/// </summary>
		public override int GetHashCode()
		{
			var hashCode =
				this.Vertex0.GetHashCode() * 78145987 +
				this.Vertex2.GetHashCode() * 84991343 +
				this.Vertex1.GetHashCode() * 81568665 +
				this.Vertex3.GetHashCode() * 88414021;

			return hashCode;
		}

		/// <summary>
		/// The comparison depends on order: (0,1,2,3) and (1,0,2,3) name the same four vertices but
		/// are unequal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(Tetrahedron lhs, Tetrahedron rhs)
		{
			bool areEqual =
			(
				lhs.Vertex0 == rhs.Vertex0 && 
				lhs.Vertex1 == rhs.Vertex1 && 
				lhs.Vertex2 == rhs.Vertex2 && 
				lhs.Vertex3 == rhs.Vertex3
			);

			return areEqual;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(Tetrahedron lhs, Tetrahedron rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(Tetrahedron rhs)
		{
			return this == rhs;
		}

		/// <summary>
		/// Only a boxed Tetrahedron can match; null or any other type gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == typeof(Tetrahedron))
			{
				var sv = (Tetrahedron)obj;
				return this == sv;
			}

			return false;
		}
	}

	#endregion // Tetrahedron structure.
}
