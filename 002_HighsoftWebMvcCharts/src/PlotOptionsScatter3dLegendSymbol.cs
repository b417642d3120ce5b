/*
 * Declares a three-member enum; AreaMarker is first, so it is the zero default of an unassigned
 * field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatter3dLegendSymbol
{
	AreaMarker,
	LineMarker,
	Rectangle,
}
