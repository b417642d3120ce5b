/*
 * Data label horizontal alignments; reordering members would change their numeric values.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesDataLabelsAlign
{
	Left,
	Center,
	Right,
}
