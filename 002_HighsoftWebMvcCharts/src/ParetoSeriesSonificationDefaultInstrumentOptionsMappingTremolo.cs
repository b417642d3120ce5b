/*
 * Empty CustomFieldsObject subclass that declares nothing in its body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationDefaultInstrumentOptionsMappingTremolo : CustomFieldsObject
    {
    }
}
