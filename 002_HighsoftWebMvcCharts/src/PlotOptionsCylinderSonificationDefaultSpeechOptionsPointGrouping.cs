/*
 * Subclass of CustomFieldsObject declaring nothing in its body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsCylinderSonificationDefaultSpeechOptionsPointGrouping : CustomFieldsObject
    {
    }
}
