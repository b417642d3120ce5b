/*
 * Declares an empty subclass of CustomFieldsObject with no declared members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesMarkerStatesHover : CustomFieldsObject
    {
    }
}
