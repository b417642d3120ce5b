/*
 * Declares a two-value enum; Instrument is listed first, so it is the zero default of an
 * unassigned field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPyramidSonificationTracksType
{
	Instrument,
	Speech,
}
