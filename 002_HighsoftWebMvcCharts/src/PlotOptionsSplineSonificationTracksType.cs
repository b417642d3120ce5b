/*
 * Declares a two-member enum; Instrument comes first and so is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSplineSonificationTracksType
{
	Instrument,
	Speech,
}
