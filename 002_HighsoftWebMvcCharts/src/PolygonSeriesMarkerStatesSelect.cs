/*
 * Declares a class whose body is empty; everything is inherited from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesMarkerStatesSelect : CustomFieldsObject
    {
    }
}
