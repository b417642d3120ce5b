/*
 * Five point grouping algorithm choices, valued 0 to 4, for bubble series default speech options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum BubbleSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
