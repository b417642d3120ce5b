/*
 * Five point grouping algorithm choices, valued 0 to 4, for pictorial plot options default speech
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPictorialSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
