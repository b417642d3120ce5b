/*
 * Vertical alignment Top, Middle and Bottom is numbered 0 to 2, with Top as the default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesDataLabelsVerticalAlign
	{
		Top,
		Middle,
		Bottom
	}
}
