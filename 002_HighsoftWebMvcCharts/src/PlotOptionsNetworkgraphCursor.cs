/*
 * Six choices, Null at 0 through Crosshair at 5, numbered by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsNetworkgraphCursor
{
	Null,
	Default,
	None,
	Help,
	Pointer,
	Crosshair,
}
