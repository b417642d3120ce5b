/*
 * Pie vertical label alignments, numbered upward from Top at zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
