/*
 * Three choices in declared order: Center at 0, Left at 1, Right at 2.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPieDataLabelsPosition
{
	Center,
	Left,
	Right,
}
