/*
 * Empty class over CustomFieldsObject; all its behaviour comes from the base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsNetworkgraphZone : CustomFieldsObject
    {
    }
}
