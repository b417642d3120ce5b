/*
 * Legend symbol choice; Rectangle holds 2 and AreaMarker is the default 0.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesLegendSymbol
	{
		AreaMarker,
		LineMarker,
		Rectangle
	}
}
