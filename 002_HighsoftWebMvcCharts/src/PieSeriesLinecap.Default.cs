/*
 * Pie line cap shapes; Round is zero and Square is one.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesLinecap
{
	Round,
	Square,
}
