/*
 * Subclass of CustomFieldsObject that inherits everything and adds nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsNetworkgraphPoint : CustomFieldsObject
    {
    }
}
