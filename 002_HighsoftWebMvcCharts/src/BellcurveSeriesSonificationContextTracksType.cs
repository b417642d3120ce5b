/*
 * Context track type; a zero value means Instrument and one means Speech.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesSonificationContextTracksType
	{
		Instrument,
		Speech
	}
}
