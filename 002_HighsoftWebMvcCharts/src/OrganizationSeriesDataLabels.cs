/*
 * Declares an empty type over CustomFieldsObject, adding nothing beyond the base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class OrganizationSeriesDataLabels : CustomFieldsObject
    {
    }
}
