/*
 * Two overflow behaviours; Justify is member zero and so the default value.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesDataLabelsOverflow
	{
		Justify,
		Allow
	}
}
