namespace Highsoft.Web.Mvc.Charts;

/// <summary>
/// Pictorial vertical label alignments, Top at zero through Bottom at two.
/// </summary>
public enum PictorialSeriesDataLabelsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
