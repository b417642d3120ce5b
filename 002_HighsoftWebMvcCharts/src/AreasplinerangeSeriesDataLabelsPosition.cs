/*
 * Label positions list Center first, so Center is value 0 and the default.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplinerangeSeriesDataLabelsPosition
	{
		Center,
		Left,
		Right
	}
}
