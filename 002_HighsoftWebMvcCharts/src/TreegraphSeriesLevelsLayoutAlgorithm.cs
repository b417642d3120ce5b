/*
 * Layout algorithms for treegraph levels; SliceAndDice is zero, Strip three.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum TreegraphSeriesLevelsLayoutAlgorithm
    {
        SliceAndDice,
        Stripes,
        Squarified,
        Strip
    }
}
