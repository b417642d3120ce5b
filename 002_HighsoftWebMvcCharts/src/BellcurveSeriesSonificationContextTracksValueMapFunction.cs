/*
 * Maps values as Linear (0) or Logarithmic (1), with Linear as the default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum BellcurveSeriesSonificationContextTracksValueMapFunction
	{
		Linear,
		Logarithmic
	}
}
