/*
 * Context track type picks Instrument (0) or Speech (1).
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationContextTracksType
	{
		Instrument,
		Speech
	}
}
