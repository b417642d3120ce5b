/*
 * Bare subclass of CustomFieldsObject with an empty body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsNetworkgraphDataLabels : CustomFieldsObject
    {
    }
}
