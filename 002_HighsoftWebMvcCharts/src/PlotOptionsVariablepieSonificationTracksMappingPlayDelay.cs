/*
 * Declares an empty subclass of CustomFieldsObject; only its name differs.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingPlayDelay : CustomFieldsObject
    {
    }
}
