/*
 * Nearest-point matching mode, X by default or Xy.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesFindNearestPointBy
	{
		X,
		Xy
	}
}
