/*
 * Link color modes for organization series; From holds value zero, the default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesLinkColorMode
{
	From,
	Gradient,
	To,
}
