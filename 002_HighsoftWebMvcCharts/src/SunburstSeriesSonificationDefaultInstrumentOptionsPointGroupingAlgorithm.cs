/*
 * Grouping algorithms for sunburst default instrument options; Minmax is the zero value.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum SunburstSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }
}
