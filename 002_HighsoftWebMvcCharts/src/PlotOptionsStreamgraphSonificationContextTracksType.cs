/*
 * Declares a two-value enum; Instrument, listed first, is the zero default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsStreamgraphSonificationContextTracksType
{
	Instrument,
	Speech,
}
