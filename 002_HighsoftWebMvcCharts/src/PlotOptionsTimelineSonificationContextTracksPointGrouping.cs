/*
 * Declares an empty option type; all of its behavior is inherited from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationContextTracksPointGrouping : CustomFieldsObject
    {
    }
}
