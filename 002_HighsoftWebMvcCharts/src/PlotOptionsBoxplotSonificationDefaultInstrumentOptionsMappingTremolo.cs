/*
 * Empty CustomFieldsObject subclass whose body holds no declarations.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingTremolo : CustomFieldsObject
    {
    }
}
