/*
 * Default instrument type choices; Instrument is also the zero-valued default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesSonificationDefaultInstrumentOptionsType
	{
		Instrument,
		Speech
	}
}
