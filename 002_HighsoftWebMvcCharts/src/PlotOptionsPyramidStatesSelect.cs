/*
 * Declares an empty class deriving from CustomFieldsObject; it declares no properties, so it only
 * adds a distinct type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidStatesSelect : CustomFieldsObject
    {
    }
}
