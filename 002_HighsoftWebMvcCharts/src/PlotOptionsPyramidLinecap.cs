/*
 * Two choices, Round at 0 and Square at 1, in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsPyramidLinecap
{
	Round,
	Square,
}
