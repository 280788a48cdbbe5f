/*
 * Gives fixed int identifiers to geologic date-time sub-objects; each value is distinct, so casts
 * between enum and int round-trip.
 */
namespace Privizo.Interop.ProxyLib
{
	public enum SubObjectEnumGeologicDateTime : int
	{
		Clock_ActiveGeologicDateTime = 99811333,
		GeologicDateTimeObjectMask_Time = 53018630,
		GeologicDateTimeRangeObjectMask_Beginning = 53149702,
		GeologicDateTimeRangeObjectMask_End = 53149703,
		RenderView_GeologicDateTime = 100007943,
	}
}
