/*
 * Declares an empty option class that adds no properties to CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesStatesInactive : CustomFieldsObject
    {
    }
}
