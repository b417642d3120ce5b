/*
 * Two choices, X or Xy; X is value zero and so the default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum VariwideSeriesFindNearestPointBy
{
	X,
	Xy,
}
