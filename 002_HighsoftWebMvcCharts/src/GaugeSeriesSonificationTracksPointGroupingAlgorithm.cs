/*
 * Five point grouping algorithm choices, valued 0 to 4, for gauge series sonification tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum GaugeSeriesSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
