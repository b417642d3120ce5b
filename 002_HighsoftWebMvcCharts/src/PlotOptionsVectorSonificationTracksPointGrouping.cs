/*
 * Declares an empty class deriving from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationTracksPointGrouping : CustomFieldsObject
    {
    }
}
