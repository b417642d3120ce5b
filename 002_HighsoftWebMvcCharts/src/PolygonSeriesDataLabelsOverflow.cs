/*
 * Declares an enum with two members; Justify comes first and is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PolygonSeriesDataLabelsOverflow
{
	Justify,
	Allow,
}
