/*
 * Label position choices; Center comes first and so is the zero-valued default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesDataLabelsPosition
	{
		Center,
		Left,
		Right
	}
}
