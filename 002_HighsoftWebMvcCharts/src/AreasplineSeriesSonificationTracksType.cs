/*
 * Two-member choice between Instrument (0) and Speech (1) for tracks.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplineSeriesSonificationTracksType
	{
		Instrument,
		Speech
	}
}
