/*
 * Declares an option class with no members beyond what CustomFieldsObject provides.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTimelineSonificationContextTracksMappingHighpassFrequency : CustomFieldsObject
    {
    }
}
