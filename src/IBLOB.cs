namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// A binary block handed in by the caller; the records here only hold and compare it.
	/// </summary>
	public interface IBLOB
	{
	}
}
