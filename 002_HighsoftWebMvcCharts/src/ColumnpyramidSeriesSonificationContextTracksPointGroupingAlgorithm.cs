/*
 * Five point grouping algorithm choices, valued 0 to 4, for columnpyramid series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ColumnpyramidSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
