/*
 * Three choices, Left, Center and Right, numbered 0, 1 and 2 by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreaDataLabelsAlign
{
	Left,
	Center,
	Right,
}
