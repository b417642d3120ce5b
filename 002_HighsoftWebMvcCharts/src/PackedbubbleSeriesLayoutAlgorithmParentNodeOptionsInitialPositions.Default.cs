/*
 * Initial position schemes for parent nodes, numbered from Circle at zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesLayoutAlgorithmParentNodeOptionsInitialPositions
{
	Circle,
	Random,
	Function,
}
