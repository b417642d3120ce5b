/*
 * Three choices, Left, Center and Right, numbered 0, 1 and 2 in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsGaugeDataLabelsAlign
{
	Left,
	Center,
	Right,
}
