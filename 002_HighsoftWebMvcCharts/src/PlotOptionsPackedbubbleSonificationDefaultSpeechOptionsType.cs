/*
 * Two choices, Instrument at 0 and Speech at 1, in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
