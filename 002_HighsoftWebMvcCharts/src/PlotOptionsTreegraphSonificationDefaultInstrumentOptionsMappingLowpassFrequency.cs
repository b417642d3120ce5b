/*
 * Declares an option type with no declared fields, relying wholly on CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpassFrequency : CustomFieldsObject
    {
    }
}
