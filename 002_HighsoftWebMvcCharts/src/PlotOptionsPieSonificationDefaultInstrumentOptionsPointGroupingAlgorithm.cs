/*
 * Five point grouping algorithm choices, valued 0 to 4, for pie plot options default instrument
 * options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPieSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
