/*
 * Empty class over CustomFieldsObject; all behaviour comes from the base type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class OrganizationSeriesSonificationDefaultSpeechOptionsMappingHighpass : CustomFieldsObject
    {
    }
}
