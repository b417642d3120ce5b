/*
 * Declares a class that inherits all members from CustomFieldsObject and declares none.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingPlayDelay : CustomFieldsObject
    {
    }
}
