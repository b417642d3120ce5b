/*
 * Declares a class with an empty body; its behavior is entirely that of CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingNoteDuration : CustomFieldsObject
    {
    }
}
