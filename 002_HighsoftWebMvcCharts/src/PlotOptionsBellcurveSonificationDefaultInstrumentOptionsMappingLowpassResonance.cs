/*
 * Bare class deriving from CustomFieldsObject; all its members come from the base.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpassResonance : CustomFieldsObject
    {
    }
}
