/*
 * Line cap shapes for Pareto series; Round is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesLinecap
{
	Round,
	Square,
}
