/*
 * Subclass of CustomFieldsObject adding no fields, properties or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesSonificationDefaultInstrumentOptionsMappingTremolo : CustomFieldsObject
    {
    }
}
