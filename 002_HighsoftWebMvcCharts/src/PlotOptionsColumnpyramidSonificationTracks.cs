/*
 * Empty type deriving from CustomFieldsObject with no own declarations.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationTracks : CustomFieldsObject
    {
    }
}
