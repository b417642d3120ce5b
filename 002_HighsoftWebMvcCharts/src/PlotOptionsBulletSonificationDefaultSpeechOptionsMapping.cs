/*
 * Empty CustomFieldsObject subclass declaring nothing of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBulletSonificationDefaultSpeechOptionsMapping : CustomFieldsObject
    {
    }
}
