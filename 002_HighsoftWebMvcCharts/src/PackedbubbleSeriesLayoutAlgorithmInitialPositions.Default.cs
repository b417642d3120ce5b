/*
 * Initial position schemes for the layout algorithm; Circle is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesLayoutAlgorithmInitialPositions
{
	Circle,
	Random,
	Function,
}
