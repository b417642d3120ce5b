/*
 * Five point grouping algorithm choices, valued 0 to 4, for area series default speech options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum AreaSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
