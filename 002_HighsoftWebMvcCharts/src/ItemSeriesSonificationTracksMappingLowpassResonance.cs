using System.Collections;
using Highsoft.Web.Mvc;
using Highsoft.Web.Mvc.Charts;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public partial class ItemSeriesSonificationTracksMappingLowpassResonance : BaseObject
	{
		/// <summary>
		/// Cache of the emitted options. Once it is non-empty, every later call returns it
		/// unchanged.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		/// <summary>
		/// The constructor of ItemSeriesSonificationTracksMappingLowpassResonance. It sets default values in 
		/// the constructor if necessary.
		/// </summary>
		public ItemSeriesSonificationTracksMappingLowpassResonance()
		{
			{ 
				this.CustomFields = new System.Collections.Hashtable(); 
			}
		}
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Check if h.Count > 0, if so return h
			if (h.Count > 0) {
				return h;
			}
			// With no named options, only custom fields are emitted. CustomFields must not be
			// null.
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
		/// Serializes only a table already cached by ToHashtable. Otherwise it returns an empty
		/// string.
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
