/*
 * Declares a class with an empty body that inherits all members from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesDataDragDropGuideBox : CustomFieldsObject
    {
    }
}
