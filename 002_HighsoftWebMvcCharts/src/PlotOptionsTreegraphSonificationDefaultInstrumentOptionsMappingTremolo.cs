/*
 * Declares a CustomFieldsObject subclass that declares no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingTremolo : CustomFieldsObject
    {
    }
}
