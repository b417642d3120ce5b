/*
 * Declares an option type with no declared members, relying on CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingPitch : CustomFieldsObject
    {
    }
}
