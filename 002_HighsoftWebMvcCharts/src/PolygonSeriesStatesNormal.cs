/*
 * Declares a class whose members all come from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesStatesNormal : CustomFieldsObject
    {
    }
}
