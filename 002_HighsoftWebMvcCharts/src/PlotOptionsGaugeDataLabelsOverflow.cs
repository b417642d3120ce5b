/*
 * Two choices, Justify at 0 and Allow at 1, by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsGaugeDataLabelsOverflow
{
	Justify,
	Allow,
}
