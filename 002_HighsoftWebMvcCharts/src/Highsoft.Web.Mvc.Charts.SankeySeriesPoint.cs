using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

using System;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Per-point options for a sankey series; it carries only the event handlers.
	/// </summary>
	public class SankeySeriesPoint : BaseObject {

		private Hashtable h = new Hashtable();

		private SankeySeriesPointEvents Events_DefaultValue = new SankeySeriesPointEvents();
		/// <summary>
		/// Individual point events
		/// </summary>
		public SankeySeriesPointEvents Events { get; set; }

		/// <summary>
		/// Constructor for a SankeySeriesPoint object.
		/// </summary>
		public SankeySeriesPoint() {
			// Events must stay non-null, because ToHashtable calls IsDirty on it.
			Events = Events_DefaultValue = new SankeySeriesPointEvents();
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// Hashtable containing the initialisation
		/// </returns>
		internal override Hashtable ToHashtable(Highcharts highcharts) {

			if (h.Count > 0) {
				return h;
			}

			// The "events" key appears only when at least one handler or custom field is set.
			if (Events.IsDirty(highcharts)) {
				h.Add("events", (Hashtable) (Events.ToHashtable(highcharts)));
			}

			if (CustomFields.Count > 0) {
				foreach (object key in CustomFields.Keys) {
					if (!h.ContainsKey(key)) {
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		public Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// String the dirty string
		/// </returns>
		internal override string ToJSON(Highcharts highcharts) {

			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			} else {
				return "";
			}

		}

		/// <summary>
		/// Check if the current object has been changed from the default values.
		/// </summary>
		/// <returns>
		/// Bool true if changed
		/// </returns>
		internal override bool IsDirty(Highcharts highcharts) {
			return (this.ToHashtable(highcharts).Count > 0);
		}
	}
}
