/*
 * Five point grouping algorithm choices, valued 0 to 4, for gauge plot options sonification
 * tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsGaugeSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
