/*
 * Bare CustomFieldsObject subclass with an empty body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationDefaultInstrumentOptionsMappingPan : CustomFieldsObject
    {
    }
}
