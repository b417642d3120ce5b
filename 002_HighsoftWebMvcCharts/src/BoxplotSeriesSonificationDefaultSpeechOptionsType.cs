/*
 * Default speech type with two members, with Instrument first at zero.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesSonificationDefaultSpeechOptionsType
	{
		Instrument,
		Speech
	}
}
