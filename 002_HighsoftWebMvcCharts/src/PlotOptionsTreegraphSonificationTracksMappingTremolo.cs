/*
 * Declares an empty subclass of CustomFieldsObject with no added options.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationTracksMappingTremolo : CustomFieldsObject
    {
    }
}
