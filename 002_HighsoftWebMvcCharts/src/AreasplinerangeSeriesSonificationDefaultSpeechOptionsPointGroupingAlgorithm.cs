namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Point grouping for the default speech options in sonification.
	/// </summary>
	public enum AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
	{
		Minimax,
		First,
		Last,
		Middle,
		Firstlast
	}
}
