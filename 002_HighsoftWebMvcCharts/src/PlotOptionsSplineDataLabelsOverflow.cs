/*
 * Declares an enum with two members; Justify is first and therefore is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsSplineDataLabelsOverflow
{
	Justify,
	Allow,
}
