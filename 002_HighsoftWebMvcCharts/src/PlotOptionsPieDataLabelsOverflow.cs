/*
 * Two choices, Justify at 0 and Allow at 1, numbered in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPieDataLabelsOverflow
{
	Justify,
	Allow,
}
