/*
 * Value mapping function is Linear (0, the default) or Logarithmic (1).
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesSonificationContextTracksValueMapFunction
	{
		Linear,
		Logarithmic
	}
}
