/*
 * Three symbol choices; AreaMarker is value zero and so the default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VariwideSeriesLegendSymbol
{
	AreaMarker,
	LineMarker,
	Rectangle,
}
