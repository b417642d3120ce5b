/*
 * Declares an empty option class that adds nothing to CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationDefaultSpeechOptions : CustomFieldsObject
    {
    }
}
