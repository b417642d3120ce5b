/*
 * Declares an option type whose members all come from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSplineSonificationTracksPointGrouping : CustomFieldsObject
    {
    }
}
