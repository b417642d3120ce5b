/*
 * Empty type deriving from CustomFieldsObject; it declares no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPitch : CustomFieldsObject
    {
    }
}
