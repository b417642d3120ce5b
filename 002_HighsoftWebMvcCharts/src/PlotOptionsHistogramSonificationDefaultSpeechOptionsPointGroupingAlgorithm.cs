/*
 * Five point grouping algorithm choices, valued 0 to 4, for histogram plot options default speech
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsHistogramSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
