/*
 * Integration methods for the layout algorithm; Euler is the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesLayoutAlgorithmIntegration
{
	Euler,
	Verlet,
}
