using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	///Point accessibility options for an individual data point.
	/// </summary>
	public class PolygonSeriesDataAccessibility : BaseObject
	{
		/// <summary>
		/// Cache of the emitted options. Once it is non-empty, later property changes are not
		/// reflected.
		/// </summary>
		private Hashtable h = new Hashtable();

		/// <summary>
		///Instantiates a new PolygonSeriesDataAccessibility object.
		/// </summary>

		public PolygonSeriesDataAccessibility()
		{
			// Description starts equal to its default of "". A null Description differs and is
			// emitted as null.
			this.Description = Description_DefaultValue = "";
			{
				bool? defaultValue = null;
				// The null default means only true or false emit "enabled".
				this.Enabled_DefaultValue = this.Enabled = defaultValue;
				this.CustomFields = new Hashtable();
			}
		}
		/// <summary>
		///A description to provide for this specific point.
		/// </summary>
		public String Description { get; set; }
		private String Description_DefaultValue { get; set; }

		/// <summary>
		///Enable/disable accessibility functionality for a specific point.
		/// </summary>
		public Boolean? Enabled { get; set; }
		private Boolean? Enabled_DefaultValue { get; set; }

		/// <summary>
		///   Custom member/field list so you can assign custom values.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) { return h; }

			if(Description != Description_DefaultValue) { h.Add("description", Description); }
			if(Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }

			if(CustomFields.Count > 0) {
				foreach (Object key in CustomFields.Keys)
				{
					// Typed options take precedence over a custom field with the same key.
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		internal override String ToJSON(Highcharts highcharts)
		{
			// Returns "" unless ToHashtable or IsDirty has already run and added an entry.
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

	} //PolygonSeriesDataAccessibility
} //Highsoft.Web.Mvc.Charts
