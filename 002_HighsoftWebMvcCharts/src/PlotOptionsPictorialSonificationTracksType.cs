/*
 * Two choices, Instrument and Speech, numbered 0 and 1 by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPictorialSonificationTracksType
{
	Instrument,
	Speech,
}
