/*
 * Data label vertical alignments, numbered zero to two from Top down.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
