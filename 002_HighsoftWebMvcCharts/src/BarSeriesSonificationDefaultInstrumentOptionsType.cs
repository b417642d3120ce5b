/*
 * Default instrument option type is either Instrument (0) or Speech (1).
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationDefaultInstrumentOptionsType
	{
		Instrument,
		Speech
	}
}
