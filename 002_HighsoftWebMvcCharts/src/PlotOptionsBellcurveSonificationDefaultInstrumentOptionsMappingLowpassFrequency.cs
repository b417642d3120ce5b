/*
 * Empty CustomFieldsObject subclass adding no fields, properties or methods.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpassFrequency : CustomFieldsObject
    {
    }
}
