/*
 * Declares an enum with two members; Linear comes first and is therefore the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsTimelineSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
