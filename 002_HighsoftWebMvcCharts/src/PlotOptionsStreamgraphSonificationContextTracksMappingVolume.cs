/*
 * Declares a CustomFieldsObject subclass with no fields or methods added.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingVolume : CustomFieldsObject
    {
    }
}
