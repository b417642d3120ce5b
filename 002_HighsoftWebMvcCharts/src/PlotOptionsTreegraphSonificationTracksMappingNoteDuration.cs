/*
 * Declares an empty class deriving from CustomFieldsObject; it adds no properties.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationTracksMappingNoteDuration : CustomFieldsObject
    {
    }
}
