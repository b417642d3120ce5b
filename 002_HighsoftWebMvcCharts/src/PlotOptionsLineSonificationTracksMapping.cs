/*
 * Empty type over CustomFieldsObject whose body declares nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLineSonificationTracksMapping : CustomFieldsObject
    {
    }
}
