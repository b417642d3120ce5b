/*
 * Bare class over CustomFieldsObject with no fields, properties or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsNetworkgraphOnPoint : CustomFieldsObject
    {
    }
}
