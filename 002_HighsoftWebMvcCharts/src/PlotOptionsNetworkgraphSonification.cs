/*
 * Empty type deriving from CustomFieldsObject, with no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsNetworkgraphSonification : CustomFieldsObject
    {
    }
}
