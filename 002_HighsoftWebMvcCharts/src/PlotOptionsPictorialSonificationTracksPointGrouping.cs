/*
 * Empty CustomFieldsObject subclass; all its members come from the base type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPictorialSonificationTracksPointGrouping : CustomFieldsObject
    {
    }
}
