/*
 * Serializes a lowpass filter mapping: its frequency part, then its resonance part, each only if
 * that part's IsDirty is true, then any custom keys not already present. The parent Mapping stores
 * the result under "lowpass" only when it has at least one entry. With nothing set, the filter
 * contributes no JSON at all.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Extends the instruments to support the [Lowpass 
	/// filter](highcharts/sonification/instruments/filters/lowpass).
	/// </summary>
	public class SplineSeriesSonificationTracksMappingLowpass : BaseObject {
		/// <summary>
		/// After the first non-empty build this table is handed back unchanged, so later changes to
		/// Frequency, Resonance or CustomFields have no effect on output.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracksMappingLowpass()
		{
			this.Frequency = this.Frequency_DefaultValue = new SplineSeriesSonificationTracksMappingLowpassFrequency();
			this.Resonance = this.Resonance_DefaultValue = new SplineSeriesSonificationTracksMappingLowpassResonance();
			this.CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// Mapping a [Factor](highcharts/sonification/instruments/factor) 
		/// setting to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingLowpassFrequency Frequency { get; set; }
		private SplineSeriesSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
		
		/// <summary>
		/// Mapping a [Factor](highcharts/sonification/instruments/factor) 
		/// setting to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingLowpassResonance Resonance { get; set; }
		private SplineSeriesSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (h.Count > 0) {
				return h;
			}
					
			// IsDirty fills the child's cache, and the ToHashtable call that follows returns that
			// same Hashtable, which is nested here by reference. A null Frequency or Resonance
			// would throw at this point.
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
					// Named parts win: a custom "frequency" or "resonance" key is skipped when
					// that part already wrote one.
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
