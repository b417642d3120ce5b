/*
 * Context track value mapping is either Linear (the default) or Logarithmic.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BoxplotSeriesSonificationContextTracksValueMapFunction
	{
		Linear,
		Logarithmic
	}
}
