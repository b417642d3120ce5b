/*
 * Subclass of CustomFieldsObject that adds no fields, properties or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationDefaultInstrumentOptionsMappingPitch : CustomFieldsObject
    {
    }
}
