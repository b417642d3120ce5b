/*
 * Declares a two-value enum; Instrument is first and therefore is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
