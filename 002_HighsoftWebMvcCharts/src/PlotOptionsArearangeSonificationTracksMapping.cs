/*
 * Empty CustomFieldsObject subclass with no fields, properties or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArearangeSonificationTracksMapping : CustomFieldsObject
    {
    }
}
