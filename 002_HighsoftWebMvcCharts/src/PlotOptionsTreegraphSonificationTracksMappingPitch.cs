/*
 * Declares an option type with no fields or methods beyond those inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationTracksMappingPitch : CustomFieldsObject
    {
    }
}
