/*
 * Bare class deriving from CustomFieldsObject, with no own fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsMapping : CustomFieldsObject
    {
    }
}
