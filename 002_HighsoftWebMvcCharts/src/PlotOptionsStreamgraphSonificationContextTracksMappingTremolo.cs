/*
 * Declares an empty class deriving from CustomFieldsObject; only its name differs from its
 * siblings.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingTremolo : CustomFieldsObject
    {
    }
}
