/*
 * Context track type is Instrument (0) or Speech (1), with Instrument by default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesSonificationContextTracksType
	{
		Instrument,
		Speech
	}
}
