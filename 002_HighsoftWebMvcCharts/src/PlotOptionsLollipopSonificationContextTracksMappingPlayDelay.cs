/*
 * Bare type deriving from CustomFieldsObject that declares nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksMappingPlayDelay : CustomFieldsObject
    {
    }
}
