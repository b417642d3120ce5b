/*
 * Bare class over CustomFieldsObject; all its members are inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArearangeSonificationTracksPointGrouping : CustomFieldsObject
    {
    }
}
