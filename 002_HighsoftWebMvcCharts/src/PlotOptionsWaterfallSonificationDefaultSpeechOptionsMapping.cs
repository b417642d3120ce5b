/*
 * Declares an option class with an empty body that relies on CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultSpeechOptionsMapping : CustomFieldsObject
    {
    }
}
