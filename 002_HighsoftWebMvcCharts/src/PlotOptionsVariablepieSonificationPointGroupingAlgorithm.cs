/*
 * Five point grouping algorithm choices, valued 0 to 4, for variablepie plot options sonification.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsVariablepieSonificationPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
