/*
 * Builds the highpass part of a sonification mapping as a Hashtable: the frequency and resonance
 * child objects are nested under their own keys when they report entries, then custom fields fill
 * the remaining keys. The result is cached in h, so the first ToHashtable or IsDirty call fixes
 * the output and ToJSON serializes that cached table.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Audio mapping setting for the highpass filter of the audio.
    /// </summary>
    public class AreasplinerangeSeriesSonificationTracksMappingHighpass : BaseObject
    {
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationTracksMappingHighpass() {
			this.Frequency = this.Frequency_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingHighpassFrequency();
			this.Resonance = this.Resonance_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingHighpassResonance();
			this.CustomFields = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Audio mapping setting for the highpass filter of the audio.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingHighpassFrequency Frequency { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the highpass filter of the audio.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingHighpassResonance Resonance { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

		/// <summary>
		/// Custom fields
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			// IsDirty already builds the child table, so the following ToHashtable call returns
			// the same cached instance.
			if (this.Frequency.IsDirty(highcharts)) {
				this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
			}
			if (this.Resonance.IsDirty(highcharts)) {
				this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
			}
			// Child keys are added first, so a custom field named frequency or resonance is
			// dropped when that child has entries; for example CustomFields {frequency: 5} with an
			// empty Frequency child still writes frequency 5.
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
