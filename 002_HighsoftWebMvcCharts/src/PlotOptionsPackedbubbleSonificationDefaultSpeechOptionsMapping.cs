/*
 * Subclass of CustomFieldsObject with an empty body and no added members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsMapping : CustomFieldsObject
    {
    }
}
