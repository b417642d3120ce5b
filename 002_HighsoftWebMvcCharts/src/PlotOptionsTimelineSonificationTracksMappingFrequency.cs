/*
 * Turns the free-form CustomFields of one mapping into a cached table that the parent mapping
 * nests under "frequency" when IsDirty finds entries; ToHashtable must run before ToJSON can
 * return anything.
 */
namespace Highsoft.Web.Mvc.Charts
{
	using System.Collections;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	public class PlotOptionsTimelineSonificationTracksMappingFrequency : BaseObject
	{
		Hashtable h = new Hashtable();

		/// <summary>
		/// Instantiates a new PlotOptionsTimelineSonificationTracksMappingFrequency
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingFrequency()
		{
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Custom fields
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{

			// A non-empty h is returned unchanged, so later CustomFields edits are ignored; an
			// empty h is rebuilt on each call.
			if (h.Count > 0)
			{
				return h;
			}

			if (CustomFields.Count > 0) {
				foreach (var key in CustomFields.Keys) {
					if (!h.ContainsKey(key)) {
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		internal override string ToJSON(Highcharts highcharts) {

			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}

			return "";

		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

	}
}
