/*
 * Pie data label horizontal alignments, with Left first at zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PieSeriesDataLabelsAlign
{
	Left,
	Center,
	Right,
}
