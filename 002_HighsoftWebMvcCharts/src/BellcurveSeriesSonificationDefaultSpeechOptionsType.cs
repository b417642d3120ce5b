/*
 * Default speech type choices, with Instrument as the zero value and the default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesSonificationDefaultSpeechOptionsType
	{
		Instrument,
		Speech
	}
}
