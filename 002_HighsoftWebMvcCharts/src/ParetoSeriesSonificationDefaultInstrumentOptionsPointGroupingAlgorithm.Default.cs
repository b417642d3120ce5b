/*
 * Defines five grouping choices whose default value is Minmax, numbered zero.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum ParetoSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
{
	Minmax,
	First,
	Last,
	Middle,
	Firstlast,
}
