/*
 * Declares an enum with two members; Justify, being first, is the zero default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSeriesDataLabelsOverflow
{
	Justify,
	Allow,
}
