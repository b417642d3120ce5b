/*
 * Declares an empty CustomFieldsObject subclass; any behavior it has is inherited from that base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidStatesInactive : CustomFieldsObject
    {
    }
}
