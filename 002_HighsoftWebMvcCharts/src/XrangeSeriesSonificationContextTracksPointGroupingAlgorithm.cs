/*
 * Five point grouping algorithm choices, valued 0 to 4, for xrange series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum XrangeSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
