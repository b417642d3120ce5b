/*
 * Declares an option class with no declared members of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class Pyramid3dSeriesStatesSelect : CustomFieldsObject
    {
    }
}
