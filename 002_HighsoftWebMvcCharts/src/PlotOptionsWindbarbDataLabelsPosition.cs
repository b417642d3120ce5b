/*
 * Declares a three-member enum; Center, not Left, comes first and is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsWindbarbDataLabelsPosition
{
	Center,
	Left,
	Right,
}
