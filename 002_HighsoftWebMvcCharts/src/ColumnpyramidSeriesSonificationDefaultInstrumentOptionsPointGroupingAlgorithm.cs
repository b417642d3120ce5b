/*
 * Five point grouping algorithm choices, valued 0 to 4, for columnpyramid series default
 * instrument options.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
