/*
 * Horizontal data label alignments; Left, declared first, is value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesDataLabelsAlign
{
	Left,
	Center,
	Right,
}
