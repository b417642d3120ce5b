/*
 * Empty CustomFieldsObject subclass; it adds no state or behaviour.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class OrganizationSeriesSonificationDefaultSpeechOptionsMappingNoteDuration : CustomFieldsObject
    {
    }
}
