/*
 * Empty CustomFieldsObject subclass; it has no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class OrganizationSeriesNodesDataLabels : CustomFieldsObject
    {
    }
}
