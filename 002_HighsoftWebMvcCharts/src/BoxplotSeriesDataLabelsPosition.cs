/*
 * Label position; Center is 0, Left is 1 and Right is 2.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesDataLabelsPosition
	{
		Center,
		Left,
		Right
	}
}
