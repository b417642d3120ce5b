/*
 * Holds the pitch settings of a sonification track mapping and turns them into a hashtable of
 * option keys for JSON. It writes only values that differ from the defaults set in the
 * constructor. The table is cached in h, so the first non-empty build is what IsDirty and ToJSON
 * see afterwards. Custom fields are added last without replacing typed keys.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Highsoft.Web.Mvc;
using Highsoft.Web.Mvc.Charts;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public partial class ItemSeriesSonificationTracksMappingPitch : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		/// <summary>
		/// The constructor of ItemSeriesSonificationTracksMappingPitch. It sets default values in 
		/// the constructor if necessary.
		/// </summary>
		public ItemSeriesSonificationTracksMappingPitch()
		{
			{
				// These values are the baseline for ToHashtable. Max = "c6" writes nothing, while
				// Max = "c5" writes max: "c5".
				this.MapTo = this.MapTo_DefaultValue = "y";
				this.Max = this.Max_DefaultValue = "c6";
				this.Min = this.Min_DefaultValue = "c2";
				this.Scale = this.Scale_DefaultValue = new List<double>();
				{
					this.Within = this.Within_DefaultValue = "yAxis";
					this.CustomFields = new System.Collections.Hashtable(); 
				}
			}
		}
		public string MapTo { get; set; }
		private string MapTo_DefaultValue { get; set; }
		public string Max { get; set; }
		private string Max_DefaultValue { get; set; }
		public string Min { get; set; }
		private string Min_DefaultValue { get; set; }
		public List<double> Scale { get; set; }
		private List<double> Scale_DefaultValue { get; set; }
		public string Within { get; set; }
		private string Within_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Check if h.Count > 0, if so return h
			if (h.Count > 0) {
				return h;
			}
			// String inequality compares by value, so setting MapTo to null, which differs from
			// "y", writes mapTo with a null value.
			if (MapTo != MapTo_DefaultValue)
			{
				this.h.Add("mapTo", this.MapTo);
			}
			if (Max != Max_DefaultValue)
			{
				this.h.Add("max", this.Max);
			}
			if (Min != Min_DefaultValue)
			{
				this.h.Add("min", this.Min);
			}
			// Lists compare by reference. Assigning any new list, even an empty one, writes scale,
			// while adding items to the default list keeps it equal and unwritten.
			if (Scale != Scale_DefaultValue)
			{
				this.h.Add("scale", this.Scale);
			}
			if (Within != Within_DefaultValue)
			{
				this.h.Add("within", this.Within);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (var customField in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(customField))
					{
						this.h.Add(customField, this.CustomFields[customField]);
					}
				}
			}
			return this.h;
		}
		/// <summary>
		/// Returns an empty string unless ToHashtable or IsDirty has already stored entries in h.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Check if h.Count > 0, if so return JSON
			if (h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
