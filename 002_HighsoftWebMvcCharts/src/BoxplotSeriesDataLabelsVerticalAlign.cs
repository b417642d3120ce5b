/*
 * Vertical label alignment, with Top as the zero-valued default member.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesDataLabelsVerticalAlign
	{
		Top,
		Middle,
		Bottom
	}
}
