/*
 * Bare subclass of CustomFieldsObject; it inherits everything and adds nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsDumbbellSonificationContextTracksMappingTremolo : CustomFieldsObject
    {
    }
}
