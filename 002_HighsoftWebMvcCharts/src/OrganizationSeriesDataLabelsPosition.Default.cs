/*
 * Data label positions; Center precedes Left here, so Center is value zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesDataLabelsPosition
{
	Center,
	Left,
	Right,
}
