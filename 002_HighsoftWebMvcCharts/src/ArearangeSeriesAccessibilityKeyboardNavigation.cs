/*
 * Emits the keyboard navigation switch of an arearange series' accessibility options, plus custom
 * fields, as a Hashtable that is cached in h after its first non-empty build.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class ArearangeSeriesAccessibilityKeyboardNavigation: BaseObject
	{
		private Hashtable h = new Hashtable();

		public ArearangeSeriesAccessibilityKeyboardNavigation() 
		{
			Boolean? _Enabled = null;
			this.Enabled_DefaultValue = _Enabled;
			this.Enabled = _Enabled;
			this.CustomFields = new Hashtable();
		}

		public Boolean? Enabled { get; set; }
		private Boolean? Enabled_DefaultValue { get; set; } //needed for dirty checking, see IsDirty


		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(this.h.Count > 0) {
				return this.h;
			}

			// Lifted equality treats two nulls as equal, so the null default emits nothing until
			// Enabled is set to true or false.
			if(! (this.Enabled == this.Enabled_DefaultValue) )
			{
				this.h.Add("enabled", this.Enabled);
			}


			if(this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if(this.h.Count > 0) {
				return JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}

	}
}
