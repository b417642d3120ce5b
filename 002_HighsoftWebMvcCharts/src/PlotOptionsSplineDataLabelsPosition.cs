/*
 * Declares a three-member enum; Center, not Left, is listed first and is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSplineDataLabelsPosition
{
	Center,
	Left,
	Right,
}
