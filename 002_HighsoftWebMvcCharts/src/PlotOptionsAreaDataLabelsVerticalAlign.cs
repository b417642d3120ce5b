/*
 * Three choices, Top, Middle and Bottom, numbered 0, 1 and 2 in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreaDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
