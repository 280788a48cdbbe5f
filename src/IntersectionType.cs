namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// Enum type IntersectionType. Its members are defined by the engine; none is named here.
	/// </summary>
	public enum IntersectionType
	{
	}
}
