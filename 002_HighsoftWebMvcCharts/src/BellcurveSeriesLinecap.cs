/*
 * Line end cap is Round by default, or Square when the value is 1.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesLinecap
	{
		Round,
		Square
	}
}
