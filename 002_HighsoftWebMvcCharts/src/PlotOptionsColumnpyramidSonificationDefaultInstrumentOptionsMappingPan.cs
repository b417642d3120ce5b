/*
 * Empty class deriving from CustomFieldsObject; it inherits everything it has.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPan : CustomFieldsObject
    {
    }
}
