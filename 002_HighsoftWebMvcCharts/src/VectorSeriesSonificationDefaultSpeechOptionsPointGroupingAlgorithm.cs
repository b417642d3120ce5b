/*
 * Five point grouping algorithm choices, valued 0 to 4, for vector series default speech options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VectorSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
