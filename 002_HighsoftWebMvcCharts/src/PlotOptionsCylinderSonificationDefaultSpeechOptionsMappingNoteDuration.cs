/*
 * Bare class over CustomFieldsObject that adds no members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingNoteDuration : CustomFieldsObject
    {
    }
}
