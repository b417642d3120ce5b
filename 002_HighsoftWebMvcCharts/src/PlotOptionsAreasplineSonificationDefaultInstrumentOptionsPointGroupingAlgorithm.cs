/*
 * Five point grouping algorithm choices, valued 0 to 4, for areaspline plot options default
 * instrument options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreasplineSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
