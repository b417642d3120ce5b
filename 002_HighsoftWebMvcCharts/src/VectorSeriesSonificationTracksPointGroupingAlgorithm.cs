/*
 * Five point grouping algorithm choices, valued 0 to 4, for vector series sonification tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VectorSeriesSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
