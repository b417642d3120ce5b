/*
 * Two choices, X at 0 and Xy at 1, by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsNetworkgraphFindNearestPointBy
{
	X,
	Xy,
}
