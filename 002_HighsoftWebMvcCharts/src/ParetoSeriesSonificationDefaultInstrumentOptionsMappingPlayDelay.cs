/*
 * Empty type over CustomFieldsObject; everything it has is inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay : CustomFieldsObject
    {
    }
}
