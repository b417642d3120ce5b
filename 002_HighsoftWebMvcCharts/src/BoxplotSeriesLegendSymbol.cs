/*
 * Legend symbol kinds are AreaMarker 0, LineMarker 1 and Rectangle 2.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesLegendSymbol
	{
		AreaMarker,
		LineMarker,
		Rectangle
	}
}
