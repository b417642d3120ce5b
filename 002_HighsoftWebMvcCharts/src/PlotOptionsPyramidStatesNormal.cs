/*
 * Declares an option class with no fields or methods of its own beyond what CustomFieldsObject
 * provides.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidStatesNormal : CustomFieldsObject
    {
    }
}
