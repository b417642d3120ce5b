/*
 * Declares an enum with two members; Linear comes first and therefore is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum SankeySeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
