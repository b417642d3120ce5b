/*
 * Horizontal label alignment, with Left as the zero-valued default member.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesDataLabelsAlign
	{
		Left,
		Center,
		Right
	}
}
