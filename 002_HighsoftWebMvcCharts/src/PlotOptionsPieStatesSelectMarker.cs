/*
 * Bare type deriving from CustomFieldsObject; everything it has is inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieStatesSelectMarker : CustomFieldsObject
    {
    }
}
