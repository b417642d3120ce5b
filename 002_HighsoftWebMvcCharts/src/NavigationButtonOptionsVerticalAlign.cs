namespace Highsoft.Web.Mvc.Charts;

public enum NavigationButtonOptionsVerticalAlign
{
	Top,
	Middle,
	Bottom,
}
