/*
 * Declares a class with an empty body; only its type name distinguishes it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationTracksMappingPlayDelay : CustomFieldsObject
    {
    }
}
