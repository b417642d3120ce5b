/*
 * Adds nothing to CustomFieldsObject, so only CustomFields entries are exported.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class DependencywheelSeriesSonificationDefaultSpeechOptionsMappingHighpass : CustomFieldsObject
    {
    }
}
