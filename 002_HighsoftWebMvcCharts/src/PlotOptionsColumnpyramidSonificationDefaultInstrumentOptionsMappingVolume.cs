/*
 * Empty subclass of CustomFieldsObject that declares nothing in its body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingVolume : CustomFieldsObject
    {
    }
}
