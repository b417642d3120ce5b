/*
 * Nearest-point search modes, X with value zero and Xy with one.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesFindNearestPointBy
{
	X,
	Xy,
}
