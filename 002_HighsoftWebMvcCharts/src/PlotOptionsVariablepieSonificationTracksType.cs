/*
 * Declares a two-member enum; Instrument is first, so an unassigned field holds it.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsVariablepieSonificationTracksType
{
	Instrument,
	Speech,
}
