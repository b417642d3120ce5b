/*
 * Declares an empty subclass of CustomFieldsObject with no declared options.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSplineSonificationTracksMapping : CustomFieldsObject
    {
    }
}
