/*
 * Empty subclass of CustomFieldsObject that adds no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsNetworkgraphAccessibilityKeyboardNavigation : CustomFieldsObject
    {
    }
}
