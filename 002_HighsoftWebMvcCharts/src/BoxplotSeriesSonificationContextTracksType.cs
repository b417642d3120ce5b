/*
 * Context track type; Instrument is zero and Speech is one.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesSonificationContextTracksType
	{
		Instrument,
		Speech
	}
}
