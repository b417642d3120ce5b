/*
 * Bare CustomFieldsObject subclass with an empty body and no own members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineSonificationContextTracksPointGrouping : CustomFieldsObject
    {
    }
}
