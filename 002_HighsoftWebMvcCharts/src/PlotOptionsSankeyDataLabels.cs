/*
 * Declares an option type with an empty body; every member comes from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSankeyDataLabels : CustomFieldsObject
    {
    }
}
