/*
 * Two choices, Instrument and Speech, with default values 0 and 1.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsLineSonificationTracksType
{
	Instrument,
	Speech,
}
