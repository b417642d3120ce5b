/*
 * Declares an enum with two members; Linear is first and so is what an unassigned field holds.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsStreamgraphSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
