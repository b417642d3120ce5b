namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Pictorial data label overflow modes; Justify is zero and Allow one.
/// </summary>
public enum PictorialSeriesDataLabelsOverflow
{
	Justify,
	Allow,
}
