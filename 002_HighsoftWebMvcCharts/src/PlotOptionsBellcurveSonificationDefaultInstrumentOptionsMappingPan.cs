/*
 * Declares an empty type over CustomFieldsObject that adds nothing.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPan : CustomFieldsObject
    {
    }
}
