/*
 * Empty class deriving from CustomFieldsObject; it adds no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class NetworkgraphSeriesSonificationContextTracksMappingVolume : CustomFieldsObject
    {
    }
}
