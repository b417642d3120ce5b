/*
 * Vertical label alignment; Bottom holds value 2, the highest.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesDataLabelsVerticalAlign
	{
		Top,
		Middle,
		Bottom
	}
}
