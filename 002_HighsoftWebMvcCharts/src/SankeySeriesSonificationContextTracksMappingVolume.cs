/*
 * Declares an option type with no declared members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationContextTracksMappingVolume : CustomFieldsObject
    {
    }
}
