/*
 * Declares a CustomFieldsObject subclass that declares nothing itself.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationTracksMappingPan : CustomFieldsObject
    {
    }
}
