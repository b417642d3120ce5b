/*
 * Declares a class whose behavior comes entirely from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPan : CustomFieldsObject
    {
    }
}
