/*
 * Two choices, Linear at 0 and Logarithmic at 1, in declared order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsLollipopSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
