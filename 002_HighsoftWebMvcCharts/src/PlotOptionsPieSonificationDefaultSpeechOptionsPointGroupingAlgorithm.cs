/*
 * Five point grouping algorithm choices, valued 0 to 4, for pie plot options default speech
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPieSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
