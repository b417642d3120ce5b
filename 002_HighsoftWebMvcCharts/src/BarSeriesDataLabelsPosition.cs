/*
 * Label position is Center (0), Left (1) or Right (2), so the values are not ordered left to
 * right.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesDataLabelsPosition
	{
		Center,
		Left,
		Right
	}
}
