/*
 * Five point grouping algorithm choices, valued 0 to 4, for line plot options default speech
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsLineSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
