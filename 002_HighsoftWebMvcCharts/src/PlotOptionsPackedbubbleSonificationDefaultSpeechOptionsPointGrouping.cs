/*
 * Empty type over CustomFieldsObject declaring no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsPointGrouping : CustomFieldsObject
    {
    }
}
