namespace Highsoft.Web.Mvc.Charts;

public enum NavigationBreadcrumbsPositionAlign
{
	Left,
	Center,
	Right,
}
