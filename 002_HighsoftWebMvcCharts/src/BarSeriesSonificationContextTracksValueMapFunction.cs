/*
 * Context track value mapping defaults to Linear, with Logarithmic at value 1.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BarSeriesSonificationContextTracksValueMapFunction
	{
		Linear,
		Logarithmic
	}
}
