/*
 * Value mapping functions for context tracks; Linear is the zero default.
 */
namespace Highsoft.Web.Mvc.Charts;

public enum OrganizationSeriesSonificationContextTracksValueMapFunction
{
	Linear,
	Logarithmic,
}
