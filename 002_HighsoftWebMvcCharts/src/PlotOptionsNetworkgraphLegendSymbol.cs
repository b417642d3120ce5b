/*
 * Three choices, AreaMarker 0, LineMarker 1 and Rectangle 2, in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsNetworkgraphLegendSymbol
{
	AreaMarker,
	LineMarker,
	Rectangle,
}
