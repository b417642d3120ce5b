/*
 * Declares an enum with two members; Linear is listed first and is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PyramidSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
