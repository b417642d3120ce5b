/*
 * Empty CustomFieldsObject subclass with an empty body and no added state.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksMappingPitch : CustomFieldsObject
    {
    }
}
