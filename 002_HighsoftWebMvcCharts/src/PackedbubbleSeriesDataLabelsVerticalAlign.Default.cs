/*
 * Vertical data label alignments; Top is the zero default, Bottom is two.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
