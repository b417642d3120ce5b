namespace Highsoft.Web.Mvc.Charts;

public enum NavigationBreadcrumbsPositionVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
