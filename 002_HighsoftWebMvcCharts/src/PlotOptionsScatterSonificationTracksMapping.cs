/*
 * Declares an option type with no fields or methods beyond those of CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsScatterSonificationTracksMapping : CustomFieldsObject
    {
    }
}
