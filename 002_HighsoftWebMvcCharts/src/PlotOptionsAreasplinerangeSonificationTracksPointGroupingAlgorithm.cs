/*
 * Five point grouping algorithm choices, valued 0 to 4, for areasplinerange plot options
 * sonification tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreasplinerangeSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
