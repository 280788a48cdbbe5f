/*
 * Bundles a material object reference with a two-component float texture coordinate and a
 * four-component float color, and gives value equality, hashing and a text form over those three
 * fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
	public struct MaterialLookupResult
	{
		#region Constructor
		public MaterialLookupResult(IProxyObject material, FloatVector2 uv, FloatVector4 color)
		{
			Material = material;
			UV = uv;
			Color = color;
		}
		#endregion
		#region Operators
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("{");
			sb.AppendFormat("Material={0}, UV={1}, Color={2}", Material, UV, Color);
			sb.Append("}");

			return sb.ToString();
		}

		public override Int32 GetHashCode()
		{
			// A null Material hashes as zero, as calling GetHashCode on a null reference would
			// throw; ToString prints a null Material as empty text.
			Int32 hash = (this.Material == null ? 0 : this.Material.GetHashCode()) * 78145987;
			hash = this.Color.GetHashCode() * 84991343 + hash;
			hash = this.UV.GetHashCode() * 81568665 + hash;
			return hash;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(MaterialLookupResult lhs, MaterialLookupResult rhs)
		{
			// Material is compared by reference through the interface type, while UV and Color use
			// their own == operators; the result is true only when all three agree.
			return lhs.Material == rhs.Material && lhs.UV == rhs.UV && lhs.Color == rhs.Color;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(MaterialLookupResult lhs, MaterialLookupResult rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(MaterialLookupResult rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			// The exact type check means null, or a boxed value of any other type, gives false.
			if (obj != null && obj.GetType() == typeof(MaterialLookupResult))
			{
				return this == (MaterialLookupResult)obj;
			}

			return false;
		}
		#endregion
		#region Fields
		public IProxyObject Material;
		public FloatVector2 UV;
		public FloatVector4 Color;
		#endregion
	}
}
