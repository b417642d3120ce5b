/*
 * No typed options; exports just CustomFields, cached once the table is non-empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplinerangeSeriesSonificationTracksMappingLowpassResonance : CustomFieldsObject
    {
    }
}
