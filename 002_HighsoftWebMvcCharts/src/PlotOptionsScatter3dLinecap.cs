/*
 * Declares an enum with two members; Round, being first, is the zero default of an unset field.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum PlotOptionsScatter3dLinecap
{
	Round,
	Square,
}
