/*
 * Defines five grouping choices, valued 0 through 4 in declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
