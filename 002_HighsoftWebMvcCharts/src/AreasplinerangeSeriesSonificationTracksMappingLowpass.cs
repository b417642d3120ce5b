/*
 * Builds the lowpass part of a sonification mapping by nesting the frequency and resonance child
 * tables when they have entries and then adding custom fields, and the mapping object nests the
 * result under lowpass. The table is cached in h, so it reflects the properties as they were at
 * the first ToHashtable or IsDirty call.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Audio mapping setting for the lowpass filter of the audio.
    /// </summary>
    public class AreasplinerangeSeriesSonificationTracksMappingLowpass : BaseObject
    {
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationTracksMappingLowpass() {
			this.Frequency = this.Frequency_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingLowpassFrequency();
			this.Resonance = this.Resonance_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingLowpassResonance();
			this.CustomFields = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Audio mapping setting for the lowpass filter of the audio.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingLowpassFrequency Frequency { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the lowpass filter of the audio.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingLowpassResonance Resonance { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

		/// <summary>
		/// Custom fields
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			// The child Hashtable is stored by reference, so it is the same object the child keeps
			// cached.
			if (this.Frequency.IsDirty(highcharts)) {
				this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
			}
			if (this.Resonance.IsDirty(highcharts)) {
				this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
			}
			// Custom keys never overwrite a key set above; a CustomFields entry for resonance is
			// kept only when the Resonance child is empty.
			if (this.CustomFields.Count > 0)
			{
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

		/// <summary>
		/// Serializes only the cached table; before it is built this returns an empty string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			return this.ToHashtable(highcharts).Count > 0;
		}
    }
}
