/*
 * Three legend symbol kinds; AreaMarker is zero and so the default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesLegendSymbol
{
	AreaMarker,
	LineMarker,
	Rectangle,
}
