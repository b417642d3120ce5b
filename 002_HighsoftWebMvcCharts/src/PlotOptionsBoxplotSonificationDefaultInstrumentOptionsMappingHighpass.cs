/*
 * Bare type deriving from CustomFieldsObject, with an empty body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingHighpass : CustomFieldsObject
    {
    }
}
