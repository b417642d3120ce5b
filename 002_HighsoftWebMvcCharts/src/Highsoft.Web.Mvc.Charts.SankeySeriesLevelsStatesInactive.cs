using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

using System;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Inactive-state opacities for a sankey level. The defaults are null, so any value set here is
	/// written out, even 1. Example: LinkOpacity = 1 gives {"linkOpacity":1}.
	/// </summary>
	public class SankeySeriesLevelsStatesInactive : BaseObject {

		private Hashtable h = new Hashtable();

		private double? LinkOpacity_DefaultValue = null;
		/// <summary>
		/// Opacity of a series parts: links and datalabels.
		/// </summary>
		public double? LinkOpacity { get; set; }

		private double? Opacity_DefaultValue = null;
		/// <summary>
		/// Opacity of a series parts: links and datalabels.
		/// </summary>
		public double? Opacity { get; set; }

		/// <summary>
		/// Constructor for a SankeySeriesLevelsStatesInactive object.
		/// </summary>
		public SankeySeriesLevelsStatesInactive() {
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

			// An already filled h is returned as is, so changes made after the first non-empty
			// result are not seen.
			if (h.Count > 0) {
				return h;
			}

			if (LinkOpacity != LinkOpacity_DefaultValue) {
				h.Add("linkOpacity", LinkOpacity);
			}

			if (Opacity != Opacity_DefaultValue) {
				h.Add("opacity", Opacity);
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

			// This reads h directly and never calls ToHashtable, so it returns an empty string
			// until ToHashtable or IsDirty has run.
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
