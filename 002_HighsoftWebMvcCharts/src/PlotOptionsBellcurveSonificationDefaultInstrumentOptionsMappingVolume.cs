/*
 * Subclass of CustomFieldsObject declaring no fields or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingVolume : CustomFieldsObject
    {
    }
}
