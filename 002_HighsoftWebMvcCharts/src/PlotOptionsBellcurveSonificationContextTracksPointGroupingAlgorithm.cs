/*
 * Five point grouping algorithm choices, valued 0 to 4, for bellcurve plot options context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsBellcurveSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
