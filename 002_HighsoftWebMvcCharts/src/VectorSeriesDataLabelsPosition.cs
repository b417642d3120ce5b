/*
 * Center, Left or Right in that order, so the default zero is Center.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VectorSeriesDataLabelsPosition
{
	Center,
	Left,
	Right,
}
