/*
 * Five point grouping algorithm choices, valued 0 to 4, for windbarb series sonification tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum WindbarbSeriesSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
