/*
 * Overflow setting with Justify (0) and Allow (1), so Justify is the C# default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesDataLabelsOverflow
	{
		Justify,
		Allow
	}
}
