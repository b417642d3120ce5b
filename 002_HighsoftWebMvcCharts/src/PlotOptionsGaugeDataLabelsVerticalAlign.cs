/*
 * Three choices, Top, Middle and Bottom, with default values 0, 1 and 2.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsGaugeDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
