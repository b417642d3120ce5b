/*
 * Bare type deriving from CustomFieldsObject, with no own state or behaviour.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremoloSpeed : CustomFieldsObject
    {
    }
}
