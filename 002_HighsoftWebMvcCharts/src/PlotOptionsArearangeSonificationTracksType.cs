/*
 * Two choices, Instrument and Speech, with default underlying values 0 and 1.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsArearangeSonificationTracksType
{
	Instrument,
	Speech,
}
