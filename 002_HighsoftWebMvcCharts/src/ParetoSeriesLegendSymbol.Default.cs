/*
 * Legend symbol kinds for Pareto series; AreaMarker holds value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesLegendSymbol
{
	AreaMarker,
	LineMarker,
	Rectangle,
}
