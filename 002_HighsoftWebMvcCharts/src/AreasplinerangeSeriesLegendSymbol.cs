/*
 * Three legend symbol shapes; AreaMarker is value zero and Rectangle is value two.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesLegendSymbol
	{
		AreaMarker,
		LineMarker,
		Rectangle
	}
}
