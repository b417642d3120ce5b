/*
 * Two choices, Instrument at 0 and Speech at 1, numbered by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreasplineSonificationContextTracksType
{
	Instrument,
	Speech,
}
