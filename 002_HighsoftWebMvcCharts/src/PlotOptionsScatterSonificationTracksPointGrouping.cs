/*
 * Declares an empty CustomFieldsObject subclass; only its name tells it apart.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsScatterSonificationTracksPointGrouping : CustomFieldsObject
    {
    }
}
