/*
 * Declares an empty subclass of CustomFieldsObject; it declares no properties.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsScatter3dSonificationDefaultSpeechOptionsMapping : CustomFieldsObject
    {
    }
}
