/*
 * Holds the single enabled switch for export accessibility plus custom fields, and builds a cached
 * Hashtable with only the values that differ from the defaults.
 */
using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class ExportingAccessibility : BaseObject
	{
		private Hashtable h = new Hashtable ();

		public ExportingAccessibility ()
		{
			Enabled_DefaultValue = Enabled = true;
			CustomFields = new Hashtable ();
		}

		public Boolean? Enabled { get; set; }
		private Boolean? Enabled_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable (Highcharts highcharts)
		{			
			if (h.Count > 0) {
				return h;
			}

			// Enabled starts as true, so only false or null is written.
			if (Enabled != Enabled_DefaultValue) {
				h.Add ("enabled", Enabled);
			}
			if (CustomFields.Count > 0) {
				foreach (object customKey in CustomFields.Keys) {
					if (!h.ContainsKey (customKey)) {
						h.Add (customKey, CustomFields [customKey]);
					}
				}
			}
			return h;
		}

		internal override String ToJSON (Highcharts highcharts)
		{
			if (h.Count > 0) {
				return JsonConvert.SerializeObject (h);
			}
			return "";
		}

		internal override Boolean IsDirty (Highcharts highcharts)
		{
			return ToHashtable (highcharts).Count > 0;
		}


	}
}
