/*
 * Empty subclass of CustomFieldsObject that adds nothing beyond its base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsOrganizationSonificationDefaultSpeechOptions : CustomFieldsObject
    {
    }
}
