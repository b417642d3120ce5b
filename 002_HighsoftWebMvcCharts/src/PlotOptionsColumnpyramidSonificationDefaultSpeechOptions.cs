/*
 * Bare class over CustomFieldsObject, adding no fields, properties or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationDefaultSpeechOptions : CustomFieldsObject
    {
    }
}
