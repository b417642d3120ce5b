/*
 * Empty type deriving from CustomFieldsObject; everything it has comes from the base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesSonificationDefaultInstrumentOptionsMappingVolume : CustomFieldsObject
    {
    }
}
