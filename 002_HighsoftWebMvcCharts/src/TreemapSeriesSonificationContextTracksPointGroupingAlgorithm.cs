/*
 * Five point grouping algorithm choices, valued 0 to 4, for treemap series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum TreemapSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
