/*
 * Empty subclass of CustomFieldsObject; every member it has is inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration : CustomFieldsObject
    {
    }
}
