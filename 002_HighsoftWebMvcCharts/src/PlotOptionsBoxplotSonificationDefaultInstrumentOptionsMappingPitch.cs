/*
 * Subclass of CustomFieldsObject with no own state and an empty body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPitch : CustomFieldsObject
    {
    }
}
