/*
 * Empty CustomFieldsObject subclass with an empty body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPolygonStatesNormal : CustomFieldsObject
    {
    }
}
