/*
 * Bare type over CustomFieldsObject with an empty body.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBubbleSonificationTracksMapping : CustomFieldsObject
    {
    }
}
