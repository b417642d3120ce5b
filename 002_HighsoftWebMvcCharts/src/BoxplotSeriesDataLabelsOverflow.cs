/*
 * Overflow handling is Justify (0) by default, with Allow (1) as the alternative.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesDataLabelsOverflow
	{
		Justify,
		Allow
	}
}
