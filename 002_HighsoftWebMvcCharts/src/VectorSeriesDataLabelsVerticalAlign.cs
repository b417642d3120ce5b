/*
 * Top, Middle or Bottom; Top is value zero and so the default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VectorSeriesDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
