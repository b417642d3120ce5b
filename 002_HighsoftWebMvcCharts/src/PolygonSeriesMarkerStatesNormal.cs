/*
 * Declares an option class adding nothing to CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesMarkerStatesNormal : CustomFieldsObject
    {
    }
}
