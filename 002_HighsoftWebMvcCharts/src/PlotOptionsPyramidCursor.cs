/*
 * Six choices, Null at 0 up to Crosshair at 5, in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPyramidCursor
{
	Null,
	Default,
	None,
	Help,
	Pointer,
	Crosshair,
}
