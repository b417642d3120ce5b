/*
 * Declares an enum with two members; X is first and so is the zero default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatter3dFindNearestPointBy
{
	X,
	Xy,
}
