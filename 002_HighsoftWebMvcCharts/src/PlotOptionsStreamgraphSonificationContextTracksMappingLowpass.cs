/*
 * Declares an option class adding nothing to CustomFieldsObject but a distinct type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingLowpass : CustomFieldsObject
    {
    }
}
