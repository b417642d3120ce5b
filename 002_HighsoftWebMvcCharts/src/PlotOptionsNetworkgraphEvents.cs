/*
 * Empty class over CustomFieldsObject declaring no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsNetworkgraphEvents : CustomFieldsObject
    {
    }
}
