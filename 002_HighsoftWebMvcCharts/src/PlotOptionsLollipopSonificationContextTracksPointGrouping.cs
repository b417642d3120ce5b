/*
 * Bare class over CustomFieldsObject whose body holds no declarations.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksPointGrouping : CustomFieldsObject
    {
    }
}
