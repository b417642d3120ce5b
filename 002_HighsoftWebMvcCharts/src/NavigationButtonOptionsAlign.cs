namespace Highsoft.Web.Mvc.Charts;

public enum NavigationButtonOptionsAlign
{
	Left,
	Center,
	Right,
}
