/*
 * Declares a two-value enum; Instrument is first, so it is what an unassigned field holds.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatterSonificationTracksType
{
	Instrument,
	Speech,
}
