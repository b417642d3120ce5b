/*
 * Subclass of CustomFieldsObject; all its members come from the base type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHeatmapSonificationDefaultSpeechOptionsMappingPitch : CustomFieldsObject
    {
    }
}
