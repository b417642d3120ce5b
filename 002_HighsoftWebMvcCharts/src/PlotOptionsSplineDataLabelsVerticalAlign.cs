/*
 * Declares a three-member enum; Top is first, so an unassigned field holds Top.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSplineDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
