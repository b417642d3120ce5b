/*
 * Horizontal label alignment with Left, Center and Right valued 0, 1 and 2; Left is the default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesDataLabelsAlign
	{
		Left,
		Center,
		Right
	}
}
