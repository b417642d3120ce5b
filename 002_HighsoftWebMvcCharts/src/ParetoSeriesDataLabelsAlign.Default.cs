/*
 * Horizontal data label alignments for Pareto series; Left is value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesDataLabelsAlign
{
	Left,
	Center,
	Right,
}
