/*
 * Empty subclass; its exported table holds only its CustomFields entries.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class HeatmapSeriesSonificationDefaultSpeechOptionsMappingLowpass : CustomFieldsObject
    {
    }
}
