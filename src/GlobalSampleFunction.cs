namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// Enum type GlobalSampleFunction. Its members are defined by the engine; none is named here.
	/// </summary>
	public enum GlobalSampleFunction
	{
	}
}
