/*
 * Empty CustomFieldsObject subclass with no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremoloDepth : CustomFieldsObject
    {
    }
}
