/*
 * Left, Center or Right; Left is value zero and so the default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VectorSeriesDataLabelsAlign
{
	Left,
	Center,
	Right,
}
