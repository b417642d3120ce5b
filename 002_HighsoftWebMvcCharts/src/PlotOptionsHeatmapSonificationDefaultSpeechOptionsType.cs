/*
 * Two choices, Instrument at 0 and Speech at 1, by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsHeatmapSonificationDefaultSpeechOptionsType
{
	Instrument,
	Speech,
}
