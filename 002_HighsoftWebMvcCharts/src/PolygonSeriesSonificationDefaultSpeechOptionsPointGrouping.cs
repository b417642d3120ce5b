/*
 * Declares an option type with no members of its own, relying on CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationDefaultSpeechOptionsPointGrouping : CustomFieldsObject
    {
    }
}
