/*
 * Selects a nearest-point search by X alone (0) or by Xy (1).
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesFindNearestPointBy
	{
		X,
		Xy
	}
}
