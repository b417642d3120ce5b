/*
 * Three choices numbered in declared order: Center 0, Left 1, Right 2.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsGaugeDataLabelsPosition
{
	Center,
	Left,
	Right,
}
