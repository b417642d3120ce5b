/*
 * Track type is Instrument or Speech, and uninitialised fields hold Instrument.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationTracksType
	{
		Instrument,
		Speech
	}
}
