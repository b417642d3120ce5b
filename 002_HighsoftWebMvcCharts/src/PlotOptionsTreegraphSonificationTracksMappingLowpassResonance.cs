/*
 * Declares an option class whose body is empty, relying on CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationTracksMappingLowpassResonance : CustomFieldsObject
    {
    }
}
