namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// The engine's proxy object, handed in by the caller's proxy layer, which derives its own
	/// proxy types from this. It is an abstract class, not an interface, because ObjectHandle
	/// defines an implicit conversion from it, which C# allows from no interface. == stays
	/// reference equality.
	/// </summary>
	public abstract class IProxyObject
	{
		public abstract long ScopedID { get; }

		public abstract long ThreadID { get; }
	}
}
