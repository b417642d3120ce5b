/*
 * Empty CustomFieldsObject subclass with no own state or behaviour.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksMappingVolume : CustomFieldsObject
    {
    }
}
