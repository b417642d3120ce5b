/*
 * Declares an enum with two members; Linear comes first, so an unassigned field holds it.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
