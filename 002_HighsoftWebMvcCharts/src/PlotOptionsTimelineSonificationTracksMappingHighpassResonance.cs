/*
 * Holds the resonance mapping of the high pass filter as raw CustomFields and converts them to a
 * table that Highpass keeps under "resonance" when IsDirty is true.
 */
namespace Highsoft.Web.Mvc.Charts
{
	using System.Collections;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	public class PlotOptionsTimelineSonificationTracksMappingHighpassResonance : BaseObject
	{
		Hashtable h = new Hashtable();

		/// <summary>
		/// Instantiates a new PlotOptionsTimelineSonificationTracksMappingHighpassResonance
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingHighpassResonance()
		{
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Custom fields
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{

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
			// IsDirty goes through ToHashtable, so asking it also fills and caches h; it is true
			// only if CustomFields had at least one key.
			return ToHashtable(highcharts).Count > 0;
		}

	}
}
