namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Pictorial data label horizontal alignments; Left holds value zero.
/// </summary>
public enum PictorialSeriesDataLabelsAlign
{
	Left,
	Center,
	Right,
}
