/*
 * Declares an option class that adds no members and gets all its behavior from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationContextTracks : CustomFieldsObject
    {
    }
}
