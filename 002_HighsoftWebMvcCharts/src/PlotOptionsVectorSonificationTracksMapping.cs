/*
 * Declares a class that inherits everything from CustomFieldsObject and adds nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationTracksMapping : CustomFieldsObject
    {
    }
}
