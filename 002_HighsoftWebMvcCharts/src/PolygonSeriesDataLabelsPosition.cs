/*
 * Declares a three-member enum; Center is listed first, not Left, so it is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesDataLabelsPosition
{
	Center,
	Left,
	Right,
}
