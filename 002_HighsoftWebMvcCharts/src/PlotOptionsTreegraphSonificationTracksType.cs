/*
 * Declares a two-value enum; Instrument comes first and so is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsTreegraphSonificationTracksType
{
	Instrument,
	Speech,
}
