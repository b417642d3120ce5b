/*
 * Empty CustomFieldsObject subclass; every member it has is inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsOrganizationSonificationPointGrouping : CustomFieldsObject
    {
    }
}
