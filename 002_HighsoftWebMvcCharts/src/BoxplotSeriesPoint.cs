using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Point-level options for a box-plot series, holding only the event handlers.
	/// </summary>
	public class BoxplotSeriesPoint : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public BoxplotSeriesPoint() {
			Events = Events_DefaultValue = new BoxplotSeriesPointEvents();
			CustomFields = new System.Collections.Hashtable();
		}

		public BoxplotSeriesPointEvents Events { get; set; }
		private BoxplotSeriesPointEvents Events_DefaultValue { get; set; }

		/// <summary>
		/// Add a custom field that is not defined as types in the model objects.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// Add fields to hash and return object as hash to caller.
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			// Return early if hashtable already is created
			if (h.Count > 0) {
				return h;
			}
			// The events child registers its handlers with the chart while building its table, so
			// this call has that side effect.
			if (Events.IsDirty(highcharts)) {
				h.Add("events", Events.ToHashtable(highcharts));
			}
			// Custom keys never overwrite the "events" entry.
			if (CustomFields.Count > 0) {
				foreach(var n in CustomFields.Keys) {
					if (!h.ContainsKey(n)) {
						h.Add(n, CustomFields[n]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Format options
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Return a boolean whether the object is dirty and needs to be rendered.
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override bool IsDirty(Highcharts highcharts) {
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
