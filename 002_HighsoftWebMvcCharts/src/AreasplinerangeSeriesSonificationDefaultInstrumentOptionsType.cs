/*
 * The default instrument option type holds either Instrument (0) or Speech (1).
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesSonificationDefaultInstrumentOptionsType
	{
		Instrument,
		Speech
	}
}
