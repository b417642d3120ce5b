/*
 * Empty CustomFieldsObject subclass; all its members are inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsActiveWhen : CustomFieldsObject
    {
    }
}
