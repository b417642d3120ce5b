/*
 * Builds the lowpass part of a sonification track mapping as a hashtable for JSON, with frequency
 * and resonance as nested child objects. A child's table goes under its key only when the child
 * reports entries, and custom fields come last. ToHashtable fills the shared cache h, which
 * IsDirty and ToJSON then rely on.
 */
using System.Collections;
using Highsoft.Web.Mvc;
using Highsoft.Web.Mvc.Charts;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public partial class ItemSeriesSonificationTracksMappingLowpass : BaseObject
	{
		/// <summary>
		/// Once this holds any entry, ToHashtable returns it without re-reading the properties.
		/// While it stays empty, every call rebuilds it.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		/// <summary>
		/// The constructor of ItemSeriesSonificationTracksMappingLowpass. It sets default values in 
		/// the constructor if necessary.
		/// </summary>
		public ItemSeriesSonificationTracksMappingLowpass()
		{
			{
				this.Frequency = this.Frequency_DefaultValue = new ItemSeriesSonificationTracksMappingLowpassFrequency();
				this.Resonance = this.Resonance_DefaultValue = new ItemSeriesSonificationTracksMappingLowpassResonance();
				this.CustomFields = new System.Collections.Hashtable(); 
			}
		}
		public ItemSeriesSonificationTracksMappingLowpassFrequency Frequency { get; set; }
		private ItemSeriesSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
		public ItemSeriesSonificationTracksMappingLowpassResonance Resonance { get; set; }
		private ItemSeriesSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Check if h.Count > 0, if so return h
			if (h.Count > 0) {
				return h;
			}
			// The child's IsDirty fills the child's own cache, so the ToHashtable call just after
			// it reuses that result.
			if (this.Frequency.IsDirty(highcharts))
			{
				this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
			}
			if (this.Resonance.IsDirty(highcharts))
			{
				this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (var customField in this.CustomFields.Keys)
				{
					// ContainsKey guards Add, which would throw on a duplicate key. A custom
					// "resonance" therefore loses to a dirty Resonance.
					if (!this.h.ContainsKey(customField))
					{
						this.h.Add(customField, this.CustomFields[customField]);
					}
				}
			}
			return this.h;
		}
		/// <summary>
		/// Does not build the table itself. With no prior ToHashtable or IsDirty call that stored
		/// entries, it yields an empty string.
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
