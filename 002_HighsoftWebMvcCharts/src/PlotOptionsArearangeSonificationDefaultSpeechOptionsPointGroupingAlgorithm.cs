/*
 * Five point grouping algorithm choices, valued 0 to 4, for arearange plot options default speech
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsArearangeSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
