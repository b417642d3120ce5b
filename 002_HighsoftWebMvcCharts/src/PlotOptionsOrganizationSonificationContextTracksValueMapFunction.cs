/*
 * Two choices, Linear at 0 and Logarithmic at 1, by declaration order.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsOrganizationSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
