/*
 * Bare CustomFieldsObject subclass whose body is empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay : CustomFieldsObject
    {
    }
}
