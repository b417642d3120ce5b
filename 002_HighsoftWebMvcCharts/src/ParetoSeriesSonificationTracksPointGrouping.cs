/*
 * Bare subclass of CustomFieldsObject whose body holds no declarations.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationTracksPointGrouping : CustomFieldsObject
    {
    }
}
