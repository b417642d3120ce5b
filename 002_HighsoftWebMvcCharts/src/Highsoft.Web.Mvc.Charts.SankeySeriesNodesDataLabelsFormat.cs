using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

using System;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// This type has no typed options, so its output is exactly its CustomFields. With no custom
	/// fields, IsDirty is false and a parent leaves it out.
	/// </summary>
	public class SankeySeriesNodesDataLabelsFormat : BaseObject {

		private Hashtable h = new Hashtable();

		/// <summary>
		/// Constructor for a SankeySeriesNodesDataLabelsFormat object.
		/// </summary>
		public SankeySeriesNodesDataLabelsFormat() {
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

			// Every key here is new, since h is empty at this point; the ContainsKey check only
			// matters in types that also have typed options.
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
