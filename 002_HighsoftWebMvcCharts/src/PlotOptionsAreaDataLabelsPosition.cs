/*
 * Three choices numbered by declaration order: Center 0, Left 1, Right 2.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreaDataLabelsPosition
{
	Center,
	Left,
	Right,
}
