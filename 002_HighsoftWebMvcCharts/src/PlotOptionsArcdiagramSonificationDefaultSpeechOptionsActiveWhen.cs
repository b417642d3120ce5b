/*
 * Bare class over CustomFieldsObject with no members in its body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArcdiagramSonificationDefaultSpeechOptionsActiveWhen : CustomFieldsObject
    {
    }
}
