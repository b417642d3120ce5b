/*
 * Declares an empty type deriving from CustomFieldsObject, with no own members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class OrganizationSeriesSonificationDefaultSpeechOptionsMappingPan : CustomFieldsObject
    {
    }
}
