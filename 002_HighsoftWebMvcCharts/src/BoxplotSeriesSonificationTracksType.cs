/*
 * Track type; only Instrument (0) and Speech (1) are named.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesSonificationTracksType
	{
		Instrument,
		Speech
	}
}
