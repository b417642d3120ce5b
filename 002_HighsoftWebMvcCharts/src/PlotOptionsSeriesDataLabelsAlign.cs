/*
 * Declares a three-member enum; through Highcharts.FirstCharacterToLower, Left becomes "left", and
 * Left is also the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSeriesDataLabelsAlign
{
	Left,
	Center,
	Right,
}
