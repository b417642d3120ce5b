/*
 * Five point grouping algorithm choices, valued 0 to 4, for windbarb series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum WindbarbSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
