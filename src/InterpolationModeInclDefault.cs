namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// Enum type InterpolationModeInclDefault. Default leaves the choice to the engine.
	/// </summary>
	public enum InterpolationModeInclDefault
	{
		Default
	}
}
