/*
 * Declares a class with an empty body and no options of its own.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class SankeySeriesSonificationContextTracksMappingLowpassResonance : CustomFieldsObject
    {
    }
}
