/*
 * Five point grouping algorithm choices, valued 0 to 4, for column series default speech options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ColumnSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
