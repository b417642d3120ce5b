/*
 * Overflow modes for Pareto data labels; Justify is the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesDataLabelsOverflow
{
	Justify,
	Allow,
}
