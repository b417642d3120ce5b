/*
 * Bare subclass of CustomFieldsObject with no fields, properties or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class OrganizationSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes : CustomFieldsObject
    {
    }
}
