/*
 * Bare class deriving from CustomFieldsObject; all its members are inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBulletSonificationDefaultSpeechOptionsPointGrouping : CustomFieldsObject
    {
    }
}
