/*
 * Empty CustomFieldsObject subclass with no fields or methods of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsDumbbellSonificationContextTracksMappingPlayDelay : CustomFieldsObject
    {
    }
}
