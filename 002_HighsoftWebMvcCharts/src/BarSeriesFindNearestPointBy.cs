/*
 * Nearest-point lookup mode is X (0, the default) or Xy (1).
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesFindNearestPointBy
	{
		X,
		Xy
	}
}
