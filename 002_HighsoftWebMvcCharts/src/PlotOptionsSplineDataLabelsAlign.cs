/*
 * Declares a three-member enum; Left, listed first, is the zero default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSplineDataLabelsAlign
{
	Left,
	Center,
	Right,
}
