/*
 * Declares a two-member enum; Instrument is first, so it is the zero default of an unassigned
 * field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsTimelineSonificationContextTracksType
{
	Instrument,
	Speech,
}
