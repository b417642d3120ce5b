/*
 * Subclass of CustomFieldsObject with an empty body and nothing added.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsPointGrouping : CustomFieldsObject
    {
    }
}
