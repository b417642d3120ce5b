/*
 * Two choices, Justify at 0 and Allow at 1, in declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreaDataLabelsOverflow
{
	Justify,
	Allow,
}
