/*
 * Stacking modes; Null is an ordinary member valued 0, not a C# null reference.
 */
namespace Highsoft.Web.Mvc.Charts
{
	public enum AreasplineSeriesStacking
	{
		Null,
		Normal,
		Overlap,
		Percent,
		Stream
	}
}
