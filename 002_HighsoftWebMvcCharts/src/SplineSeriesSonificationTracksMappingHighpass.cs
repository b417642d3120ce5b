/*
 * Builds the table for a highpass filter mapping from two nested parts, frequency and resonance.
 * Each part is written only when its own IsDirty finds content, followed by any CustomFields keys
 * not yet used. The parent Mapping writes this table under "highpass" only when it is non-empty,
 * so a filter with nothing set is absent from the JSON.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Extends the instruments to support the [Highpass 
	/// filter](highcharts/sonification/instruments/filters/highpass).
	/// </summary>
	public class SplineSeriesSonificationTracksMappingHighpass : BaseObject {
		/// <summary>
		/// Cached result: once non-empty it is returned as is, so changes to Frequency, Resonance
		/// or CustomFields after that point are ignored.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracksMappingHighpass()
		{
			this.Frequency = this.Frequency_DefaultValue = new SplineSeriesSonificationTracksMappingHighpassFrequency();
			this.Resonance = this.Resonance_DefaultValue = new SplineSeriesSonificationTracksMappingHighpassResonance();
			this.CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// Mapping a [Factor](highcharts/sonification/instruments/factor) 
		/// setting to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingHighpassFrequency Frequency { get; set; }
		private SplineSeriesSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
		
		/// <summary>
		/// Mapping a [Factor](highcharts/sonification/instruments/factor) 
		/// setting to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingHighpassResonance Resonance { get; set; }
		private SplineSeriesSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (h.Count > 0) {
				return h;
			}
					
			// The child's IsDirty fills the child's own cache, and the ToHashtable call that
			// follows hands back that same instance. Frequency and Resonance must not be null
			// here.
			if (this.Frequency.IsDirty(highcharts)) {
				h.Add("frequency", this.Frequency.ToHashtable(highcharts));
			}

			if (this.Resonance.IsDirty(highcharts)) {
				h.Add("resonance", this.Resonance.ToHashtable(highcharts));
			}
			
			if (CustomFields.Count > 0)
                {
				foreach (object key in CustomFields.Keys)
				{
					// A custom "frequency" or "resonance" key is dropped when the named part
					// already wrote one.
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
			return h;
		}

		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			return  ToHashtable(highcharts).Count > 0;
		}
	}
}
