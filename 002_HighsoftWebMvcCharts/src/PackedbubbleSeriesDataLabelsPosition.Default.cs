/*
 * Data label positions where Center, listed first, takes value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesDataLabelsPosition
{
	Center,
	Left,
	Right,
}
