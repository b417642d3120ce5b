/*
 * Five point grouping algorithm choices, valued 0 to 4, for funnel series context tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum FunnelSeriesSonificationContextTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
