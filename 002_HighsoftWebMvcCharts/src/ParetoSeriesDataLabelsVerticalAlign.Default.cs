/*
 * Vertical data label alignments, Top at zero through Bottom at two.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
