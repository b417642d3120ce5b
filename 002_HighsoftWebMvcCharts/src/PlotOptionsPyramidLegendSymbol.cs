/*
 * Three choices, AreaMarker 0, LineMarker 1 and Rectangle 2, by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPyramidLegendSymbol
{
	AreaMarker,
	LineMarker,
	Rectangle,
}
