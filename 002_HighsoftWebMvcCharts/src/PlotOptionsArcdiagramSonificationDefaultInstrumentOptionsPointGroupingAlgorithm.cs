/*
 * Five point grouping algorithm choices, valued 0 to 4, for arcdiagram plot options default
 * instrument options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
