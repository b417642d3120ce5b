/*
 * Five point grouping algorithm choices, valued 0 to 4, for funnel3d series sonification tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum Funnel3dSeriesSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
