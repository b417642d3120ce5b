/*
 * Five point grouping algorithm choices, valued 0 to 4, for areasplinerange plot options default
 * instrument options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
