/*
 * Five point grouping algorithm choices, valued 0 to 4, for funnel series default speech options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum FunnelSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
