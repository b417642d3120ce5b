/*
 * Five point grouping algorithm choices, valued 0 to 4, for variablepie plot options default
 * speech options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsVariablepieSonificationDefaultSpeechOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
