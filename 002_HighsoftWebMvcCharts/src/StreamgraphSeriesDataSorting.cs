using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Data sorting options for the series. Only values that differ from the defaults are written.
	/// </summary>
	public class StreamgraphSeriesDataSorting : BaseObject 
	{
		Hashtable h = new Hashtable();
		public StreamgraphSeriesDataSorting()
		{
			// Enabled and MatchByName default to null and are omitted until set. Setting them to
			// false is still written.
			bool? enabledDefault = default(bool?);
			this.Enabled_DefaultValue = enabledDefault;
			this.Enabled = enabledDefault;
			bool? matchByNameDefault = default(bool?);
			this.MatchByName_DefaultValue = matchByNameDefault;
			this.MatchByName = matchByNameDefault;
			// SortKey defaults to "y" and is compared by value. Assigning "y" writes nothing, and
			// assigning null writes sortKey: null.
			this.SortKey = this.SortKey_DefaultValue = "y";
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Enable or disable sorting of the series data.
		/// </summary>
		public bool? Enabled { get; set; }

		/// <summary>
		/// Enable or disable sorting of the series data.
		/// </summary>
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// Whether points may be matched by their name when the data is updated.
		/// </summary>
		public bool? MatchByName { get; set; }

		/// <summary>
		/// Whether points may be matched by their name when the data is updated.
		/// </summary>
		private bool? MatchByName_DefaultValue { get; set; }
		/// <summary>
		/// The data value that the points are sorted by.
		/// </summary>
		public string SortKey { get; set; }

		/// <summary>
		/// The data value that the points are sorted by.
		/// </summary>
		private string SortKey_DefaultValue { get; set; }
		/// <summary>
		/// Additional options written to the output as they are, unless an option with the same key is already set.
		/// </summary>
		public Hashtable CustomFields { get; set; }
	
		/// <summary>
		/// Builds the sorting table, then adds custom fields whose keys are not already present.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (this.h.Count > 0) { return h; }
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", this.Enabled);
			}
			if (this.MatchByName != this.MatchByName_DefaultValue)
			{
				this.h.Add("matchByName", this.MatchByName);
			}
			if (this.SortKey != this.SortKey_DefaultValue)
			{
				this.h.Add("sortKey", this.SortKey);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
					  this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		/// <summary>
		/// This returns "" unless ToHashtable has already produced at least one entry.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		/// <summary>
		/// The cache is filled here, so changes made after a non-empty result are not seen.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0 ? true : false ;
		}
	}
}
