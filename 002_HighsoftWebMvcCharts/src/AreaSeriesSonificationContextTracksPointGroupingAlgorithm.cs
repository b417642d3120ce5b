/*
 * Five point grouping algorithm choices, valued 0 to 4, for area series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum AreaSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
