/*
 * Declares an enum with two members; Justify, listed first, is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsWindbarbDataLabelsOverflow
{
	Justify,
	Allow,
}
