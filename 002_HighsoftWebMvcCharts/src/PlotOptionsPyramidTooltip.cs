/*
 * Declares a class that adds nothing to CustomFieldsObject; all state and serialization come from
 * the base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidTooltip : CustomFieldsObject
    {
    }
}
