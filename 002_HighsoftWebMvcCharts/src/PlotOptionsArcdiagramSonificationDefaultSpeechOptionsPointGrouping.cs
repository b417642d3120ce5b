/*
 * Declares an empty type deriving from CustomFieldsObject, with no added members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArcdiagramSonificationDefaultSpeechOptionsPointGrouping : CustomFieldsObject
    {
    }
}
