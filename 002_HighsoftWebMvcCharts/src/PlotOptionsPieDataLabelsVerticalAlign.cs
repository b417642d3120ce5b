/*
 * Three choices, Top, Middle and Bottom, numbered 0, 1 and 2 by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPieDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
