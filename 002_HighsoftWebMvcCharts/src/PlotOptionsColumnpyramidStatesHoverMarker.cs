/*
 * Empty CustomFieldsObject subclass that adds nothing to its base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidStatesHoverMarker : CustomFieldsObject
    {
    }
}
