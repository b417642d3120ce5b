/*
 * Declares an empty subclass of CustomFieldsObject; only its name differs from its siblings.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class ScatterSeriesSonificationContextTracks : CustomFieldsObject
    {
    }
}
