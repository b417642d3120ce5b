/*
 * Declares an empty type over CustomFieldsObject with no added members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationTracksMappingTremolo : CustomFieldsObject
    {
    }
}
