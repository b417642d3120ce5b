/*
 * Five point grouping algorithm choices, valued 0 to 4, for packedbubble plot options default
 * instrument options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
