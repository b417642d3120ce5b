/*
 * Bare subclass of CustomFieldsObject with no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingNoteDuration : CustomFieldsObject
    {
    }
}
