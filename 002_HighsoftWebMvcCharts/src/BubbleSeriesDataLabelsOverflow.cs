/*
 * Overflow modes Justify and Allow, with Justify as the zero-valued default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BubbleSeriesDataLabelsOverflow
	{
		Justify,
		Allow
	}
}
