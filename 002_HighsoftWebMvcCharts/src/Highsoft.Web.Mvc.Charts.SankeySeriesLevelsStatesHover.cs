using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

using System;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Hover-state opacities for a sankey level. Both defaults are 1, so a value of 1 is never
	/// written out. Example: Opacity = 0.3 gives {"opacity":0.3}.
	/// </summary>
	public class SankeySeriesLevelsStatesHover : BaseObject {

		private Hashtable h = new Hashtable();

		private double? LinkOpacity_DefaultValue = 1;
		/// <summary>
		/// Opacity of a series parts: links and datalabels.
		/// </summary>
		public double? LinkOpacity { get; set; }

		private double? Opacity_DefaultValue = 1;
		/// <summary>
		/// Opacity of a series parts: links and datalabels.
		/// </summary>
		public double? Opacity { get; set; }

		/// <summary>
		/// Constructor for a SankeySeriesLevelsStatesHover object.
		/// </summary>
		public SankeySeriesLevelsStatesHover() {
			LinkOpacity = LinkOpacity_DefaultValue;
			Opacity = Opacity_DefaultValue;
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// Hashtable containing the initialisation
		/// </returns>
		internal override Hashtable ToHashtable(Highcharts highcharts) {

			// h is built on the first call and then reused. Once it holds an entry, later property
			// changes do not reach the output.
			if (h.Count > 0) {
				return h;
			}

			// Nullable comparison: setting LinkOpacity to null differs from the default 1, so it
			// is written as null.
			if (LinkOpacity != LinkOpacity_DefaultValue) {
				h.Add("linkOpacity", LinkOpacity);
			}

			if (Opacity != Opacity_DefaultValue) {
				h.Add("opacity", Opacity);
			}

			// Keys already set from typed properties win, and custom fields with the same key are
			// skipped.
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
