/*
 * Three choices, Left, Center and Right, with default values 0, 1 and 2.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPieDataLabelsAlign
{
	Left,
	Center,
	Right,
}
