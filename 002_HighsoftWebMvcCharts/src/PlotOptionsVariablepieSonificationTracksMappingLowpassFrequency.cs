/*
 * Declares an empty CustomFieldsObject subclass; it declares no properties.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingLowpassFrequency : CustomFieldsObject
    {
    }
}
