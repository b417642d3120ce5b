/*
 * Pie data label positions; Center, listed first, is value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesDataLabelsPosition
{
	Center,
	Left,
	Right,
}
