/*
 * Empty CustomFieldsObject subclass that declares no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplinerangeStatesHoverMarker : CustomFieldsObject
    {
    }
}
