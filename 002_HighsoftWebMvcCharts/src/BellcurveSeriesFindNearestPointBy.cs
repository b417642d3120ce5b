/*
 * Nearest-point search mode; Xy is the only non-default member.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesFindNearestPointBy
	{
		X,
		Xy
	}
}
