/*
 * Declares a class with no members of its own beyond those of CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationDefaultSpeechOptions : CustomFieldsObject
    {
    }
}
