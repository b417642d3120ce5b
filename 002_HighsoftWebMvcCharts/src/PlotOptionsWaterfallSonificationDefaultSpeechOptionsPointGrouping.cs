/*
 * Declares an empty CustomFieldsObject subclass with no declared options.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultSpeechOptionsPointGrouping : CustomFieldsObject
    {
    }
}
