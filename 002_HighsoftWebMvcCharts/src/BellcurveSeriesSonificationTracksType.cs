/*
 * Track type, where Instrument is value 0 and Speech is value 1.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesSonificationTracksType
	{
		Instrument,
		Speech
	}
}
