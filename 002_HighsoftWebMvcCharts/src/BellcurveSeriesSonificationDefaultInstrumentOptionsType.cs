/*
 * Default instrument type; Speech is the non-default member, with value 1.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesSonificationDefaultInstrumentOptionsType
	{
		Instrument,
		Speech
	}
}
