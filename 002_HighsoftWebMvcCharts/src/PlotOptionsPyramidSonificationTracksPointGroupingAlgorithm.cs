/*
 * Five point grouping algorithm choices, valued 0 to 4, for pyramid plot options sonification
 * tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPyramidSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
