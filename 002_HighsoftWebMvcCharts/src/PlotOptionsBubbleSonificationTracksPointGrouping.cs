/*
 * Empty subclass of CustomFieldsObject that adds no state or behaviour.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBubbleSonificationTracksPointGrouping : CustomFieldsObject
    {
    }
}
