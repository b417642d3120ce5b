/*
 * Declares a class whose behavior is all that of CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationContextTracksMappingTremolo : CustomFieldsObject
    {
    }
}
