/*
 * Five point grouping algorithm choices, valued 0 to 4, for variablepie series sonification
 * tracks.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VariablepieSeriesSonificationTracksPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
