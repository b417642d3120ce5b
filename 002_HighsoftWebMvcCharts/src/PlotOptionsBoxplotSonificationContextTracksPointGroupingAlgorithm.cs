/*
 * Five point grouping algorithm choices, valued 0 to 4, for boxplot plot options context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsBoxplotSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
