/*
 * Two choices, Instrument at 0 and Speech at 1, numbered in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsItemSonificationDefaultInstrumentOptionsType
{
	Instrument,
	Speech,
}
