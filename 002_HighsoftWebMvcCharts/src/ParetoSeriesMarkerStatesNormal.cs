/*
 * Empty subclass of CustomFieldsObject; all its members come from that base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesMarkerStatesNormal : CustomFieldsObject
    {
    }
}
