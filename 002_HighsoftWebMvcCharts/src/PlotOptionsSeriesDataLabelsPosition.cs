/*
 * Declares a three-member enum; Center, not Left, is listed first and so is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSeriesDataLabelsPosition
{
	Center,
	Left,
	Right,
}
