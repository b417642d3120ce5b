/*
 * Legend symbol options; LineMarker sits at 1, between AreaMarker and Rectangle.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesLegendSymbol
	{
		AreaMarker,
		LineMarker,
		Rectangle
	}
}
