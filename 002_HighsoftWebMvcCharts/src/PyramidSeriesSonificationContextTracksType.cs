/*
 * Declares a two-value enum; Instrument, being first, is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PyramidSeriesSonificationContextTracksType
{
	Instrument,
	Speech,
}
