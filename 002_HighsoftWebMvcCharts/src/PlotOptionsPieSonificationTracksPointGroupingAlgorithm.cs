/*
 * Five point grouping algorithm choices, valued 0 to 4, for pie plot options sonification tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPieSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
