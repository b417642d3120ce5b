/*
 * Two data label overflow modes; Justify, declared first, is the default value.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesDataLabelsOverflow
{
	Justify,
	Allow,
}
