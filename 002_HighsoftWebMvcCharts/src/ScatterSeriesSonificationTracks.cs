/*
 * Declares a class adding nothing to CustomFieldsObject but a distinct type.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ScatterSeriesSonificationTracks : CustomFieldsObject
    {
    }
}
