/*
 * Declares an empty option type deriving from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksPointGrouping : CustomFieldsObject
    {
    }
}
