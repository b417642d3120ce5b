/*
 * Node alignment choices, numbered zero for Top through two for Bottom.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesNodeAlignment
{
	Top,
	Center,
	Bottom,
}
