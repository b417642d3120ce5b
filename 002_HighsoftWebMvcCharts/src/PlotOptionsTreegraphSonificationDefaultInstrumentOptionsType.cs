/*
 * Declares a two-member enum; Instrument, listed first, is the default 0 of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsTreegraphSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
