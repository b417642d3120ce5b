/*
 * Declares a three-member enum; Left, being first, is the zero default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesDataLabelsAlign
{
	Left,
	Center,
	Right,
}
