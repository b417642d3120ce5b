/*
 * Declares an empty subclass of CustomFieldsObject; it declares no options itself.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationTracks : CustomFieldsObject
    {
    }
}
