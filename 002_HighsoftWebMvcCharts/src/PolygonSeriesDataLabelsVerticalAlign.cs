/*
 * Declares an enum with three members; Top is first and so is the default 0.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
