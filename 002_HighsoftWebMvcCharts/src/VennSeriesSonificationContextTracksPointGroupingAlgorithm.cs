/*
 * Five point grouping algorithm choices, valued 0 to 4, for venn series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VennSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
