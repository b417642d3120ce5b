/*
 * Declares an empty class deriving from CustomFieldsObject with no added members.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationContextTracksMappingPan : CustomFieldsObject
    {
    }
}
