/*
 * Declares a class inheriting all members from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationTracksMappingVolume : CustomFieldsObject
    {
    }
}
