/*
 * Bare CustomFieldsObject subclass that inherits everything and adds nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreaSonificationDefaultSpeechOptions : CustomFieldsObject
    {
    }
}
