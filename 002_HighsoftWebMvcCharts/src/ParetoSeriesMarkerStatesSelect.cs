/*
 * Declares no members of its own; it relies entirely on CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesMarkerStatesSelect : CustomFieldsObject
    {
    }
}
