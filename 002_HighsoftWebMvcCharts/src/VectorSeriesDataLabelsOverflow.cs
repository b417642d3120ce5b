/*
 * Justify or Allow; the default zero value of the enum is Justify.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VectorSeriesDataLabelsOverflow
{
	Justify,
	Allow,
}
