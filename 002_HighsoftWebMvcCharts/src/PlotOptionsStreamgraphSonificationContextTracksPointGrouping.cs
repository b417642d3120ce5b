/*
 * Declares an option class whose body is empty; everything comes from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksPointGrouping : CustomFieldsObject
    {
    }
}
