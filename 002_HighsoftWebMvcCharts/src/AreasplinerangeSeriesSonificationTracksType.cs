/*
 * Track type with two members; casting 1 yields Speech and casting 0 yields Instrument.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesSonificationTracksType
	{
		Instrument,
		Speech
	}
}
