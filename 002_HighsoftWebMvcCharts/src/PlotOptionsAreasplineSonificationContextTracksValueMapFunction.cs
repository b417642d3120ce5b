/*
 * Two choices, Linear and Logarithmic, with default underlying values 0 and 1.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsAreasplineSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
