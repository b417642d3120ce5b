/*
 * Vertical alignment choices; Middle holds value 1, between Top and Bottom.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesDataLabelsVerticalAlign
	{
		Top,
		Middle,
		Bottom
	}
}
