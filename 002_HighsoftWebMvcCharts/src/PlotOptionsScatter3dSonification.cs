/*
 * Declares an option type that adds nothing to CustomFieldsObject beyond its own type name.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsScatter3dSonification : CustomFieldsObject
    {
    }
}
