/*
 * Subclass of CustomFieldsObject whose body is empty, so it inherits everything.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class NetworkgraphSeriesSonificationDefaultSpeechOptionsPointGrouping : CustomFieldsObject
    {
    }
}
