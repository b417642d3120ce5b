/*
 * Context track value mapping functions; Linear is the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PackedbubbleSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
