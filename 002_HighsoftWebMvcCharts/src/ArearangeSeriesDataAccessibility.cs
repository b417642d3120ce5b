/*
 * Produces the Hashtable of per-point accessibility options for arearange series data. Description
 * and Enabled are emitted only when they differ from their defaults of the empty string and null,
 * followed by any custom fields not already present. The table is cached in h after its first
 * non-empty build.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class ArearangeSeriesDataAccessibility: BaseObject
	{
		private Hashtable h = new Hashtable();

		public ArearangeSeriesDataAccessibility() 
		{
			this.Description = this.Description_DefaultValue = "";
			Boolean? _Enabled = null;
			this.Enabled_DefaultValue = _Enabled;
			this.Enabled = _Enabled;
			this.CustomFields = new Hashtable();
		}

		public string Description { get; set; }
		private string Description_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public Boolean? Enabled { get; set; }
		private Boolean? Enabled_DefaultValue { get; set; } //needed for dirty checking, see IsDirty


		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(this.h.Count > 0) {
				return this.h;
			}

			// An empty Description is not emitted, while any other text, or null, is.
			if(this.Description != this.Description_DefaultValue)
			{
				this.h.Add("description", this.Description);
			}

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
			// Reports dirty by building the table, so it has the side effect of filling the cache
			// that ToJSON reads.
			return this.ToHashtable(highcharts).Count > 0;
		}

	}
}
