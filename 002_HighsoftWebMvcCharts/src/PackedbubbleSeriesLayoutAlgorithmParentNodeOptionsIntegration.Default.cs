/*
 * Parent node integration methods; Euler is zero and Verlet one, by declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesLayoutAlgorithmParentNodeOptionsIntegration
{
	Euler,
	Verlet,
}
