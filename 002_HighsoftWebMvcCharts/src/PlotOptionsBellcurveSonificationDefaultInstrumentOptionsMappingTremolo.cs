/*
 * Empty class over CustomFieldsObject; everything it has is inherited.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingTremolo : CustomFieldsObject
    {
    }
}
