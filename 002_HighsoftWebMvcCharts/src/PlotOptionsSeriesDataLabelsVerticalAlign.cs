/*
 * Declares an enum with three members; Top comes first, so it is the default 0 of an unassigned
 * field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSeriesDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
