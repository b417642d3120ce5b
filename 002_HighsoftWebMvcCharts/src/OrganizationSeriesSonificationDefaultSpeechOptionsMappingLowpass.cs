/*
 * Subclass of CustomFieldsObject that declares nothing in its own body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class OrganizationSeriesSonificationDefaultSpeechOptionsMappingLowpass : CustomFieldsObject
    {
    }
}
