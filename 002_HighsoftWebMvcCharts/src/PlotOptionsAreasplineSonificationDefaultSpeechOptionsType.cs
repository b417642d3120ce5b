/*
 * Two choices, Instrument at 0 and Speech at 1, in declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreasplineSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
