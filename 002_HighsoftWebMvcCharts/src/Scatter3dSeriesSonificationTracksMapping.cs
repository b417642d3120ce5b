/*
 * Declares an option type whose body is empty, relying on CustomFieldsObject.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationTracksMapping : CustomFieldsObject
    {
    }
}
