/*
 * Declares no members; it relies wholly on the CustomFieldsObject base type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesSonificationDefaultInstrumentOptionsMappingPan : CustomFieldsObject
    {
    }
}
