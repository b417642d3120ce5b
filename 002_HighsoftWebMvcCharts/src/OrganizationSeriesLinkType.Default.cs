/*
 * Link shapes; the member named Default is also the zero default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesLinkType
{
	Default,
	Curved,
	Straight,
}
