/*
 * Horizontal label alignment; casting 2 gives Right and casting 0 gives Left.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesDataLabelsAlign
	{
		Left,
		Center,
		Right
	}
}
