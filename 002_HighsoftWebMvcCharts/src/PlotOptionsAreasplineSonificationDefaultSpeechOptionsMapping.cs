/*
 * Subclass of CustomFieldsObject with no members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineSonificationDefaultSpeechOptionsMapping : CustomFieldsObject
    {
    }
}
