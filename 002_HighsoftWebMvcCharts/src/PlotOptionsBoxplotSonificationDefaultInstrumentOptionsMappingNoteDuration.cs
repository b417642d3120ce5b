/*
 * Empty CustomFieldsObject subclass; all its behaviour comes from the base type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingNoteDuration : CustomFieldsObject
    {
    }
}
