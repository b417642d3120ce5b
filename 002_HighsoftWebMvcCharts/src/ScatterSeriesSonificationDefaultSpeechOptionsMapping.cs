/*
 * Declares an option class with no fields or methods beyond CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ScatterSeriesSonificationDefaultSpeechOptionsMapping : CustomFieldsObject
    {
    }
}
