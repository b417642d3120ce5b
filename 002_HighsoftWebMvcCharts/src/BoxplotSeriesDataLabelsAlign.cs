/*
 * Label alignment Left, Center or Right; Center holds value 1.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesDataLabelsAlign
	{
		Left,
		Center,
		Right
	}
}
