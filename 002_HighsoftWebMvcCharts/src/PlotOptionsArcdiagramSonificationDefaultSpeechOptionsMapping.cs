/*
 * Empty subclass of CustomFieldsObject; it adds no state or behaviour.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArcdiagramSonificationDefaultSpeechOptionsMapping : CustomFieldsObject
    {
    }
}
