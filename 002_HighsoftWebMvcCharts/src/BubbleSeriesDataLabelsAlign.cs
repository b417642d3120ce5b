/*
 * Horizontal label alignment; Right is 2 and Left is the default 0.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BubbleSeriesDataLabelsAlign
	{
		Left,
		Center,
		Right
	}
}
