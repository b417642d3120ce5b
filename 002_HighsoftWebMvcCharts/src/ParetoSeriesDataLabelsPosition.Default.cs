/*
 * Pareto data label positions; Center comes first, so it is zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesDataLabelsPosition
{
	Center,
	Left,
	Right,
}
