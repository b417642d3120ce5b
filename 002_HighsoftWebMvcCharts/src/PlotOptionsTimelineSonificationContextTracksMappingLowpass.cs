/*
 * Declares a class with an empty body that inherits everything from CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationContextTracksMappingLowpass : CustomFieldsObject
    {
    }
}
