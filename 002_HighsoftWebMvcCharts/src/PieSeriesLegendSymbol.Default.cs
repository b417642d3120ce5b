/*
 * Pie legend symbol kinds; AreaMarker takes the zero default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesLegendSymbol
{
	AreaMarker,
	LineMarker,
	Rectangle,
}
