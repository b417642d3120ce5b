/*
 * Packs the CustomFields of the gap-between-notes mapping into one table h, which the parent
 * mapping adds as "gapBetweenNotes" only if IsDirty sees at least one entry.
 */
namespace Highsoft.Web.Mvc.Charts
{
	using System.Collections;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	public class PlotOptionsTimelineSonificationTracksMappingGapBetweenNotes : BaseObject
	{
		Hashtable h = new Hashtable();

		/// <summary>
		/// Instantiates a new PlotOptionsTimelineSonificationTracksMappingGapBetweenNotes
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingGapBetweenNotes()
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

			// CustomFields must not be null; with {"a": 1} it yields h = {"a": 1}, and ToJSON
			// later gives {"a":1}.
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
