/*
 * Empty CustomFieldsObject subclass; it declares no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHeatmapSonificationDefaultSpeechOptionsMappingLowpass : CustomFieldsObject
    {
    }
}
