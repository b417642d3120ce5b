/*
 * Declares an option type with no members of its own; everything it has is inherited from
 * CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationDefaultSpeechOptions : CustomFieldsObject
    {
    }
}
