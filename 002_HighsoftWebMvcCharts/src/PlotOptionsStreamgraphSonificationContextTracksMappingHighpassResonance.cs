/*
 * Declares an empty CustomFieldsObject subclass; it declares no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingHighpassResonance : CustomFieldsObject
    {
    }
}
