/*
 * Declares an empty subclass of CustomFieldsObject with no properties of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingPan : CustomFieldsObject
    {
    }
}
