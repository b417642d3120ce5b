/*
 * Empty CustomFieldsObject subclass; all its behaviour comes from the base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPlayDelay : CustomFieldsObject
    {
    }
}
