/*
 * Label overflow is Justify by default, with Allow as the only alternative.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesDataLabelsOverflow
	{
		Justify,
		Allow
	}
}
