using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
		/// <summary>
		/// The audio lowpass filter on the series. Allows lowpass filtering on the auditory channel that the series is played on; higher values give a more extreme filtering effect (within a normal hearing range).
		/// </summary>

		public partial class PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
		{
				/// <summary>
				/// Cached table for both filter children and the custom fields, built at most once
				/// while it is non-empty.
				/// </summary>
				private Hashtable h = new Hashtable();
				/// <summary>
				/// Constructors
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpass() {
						// The default instances are fresh objects of the same type, and dirtiness
						// is decided by each child's own IsDirty.
						this.Frequency = this.Frequency_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassFrequency();
						this.Resonance = this.Resonance_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassResonance();
						this.CustomFields = new Hashtable();
				}

				/// <summary>
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassFrequency
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
				/// <summary>
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassResonance
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
				/// <summary>
				/// <para>Custom attribues used for e.g. integrations with the underlying library.</para>
				/// <para>To assign attributes, use key and value pair i.e. myField = "value".</para>
				/// </summary>
				public Hashtable CustomFields { get; set; }

				internal override Hashtable ToHashtable(Highcharts highcharts)
				{
						if (this.h.Count > 0) { return this.h; }
						// A child is written as a nested table only when it has entries, so
						// untouched filters add no "frequency" key.
						if (this.Frequency.IsDirty(highcharts)) { this.h.Add("frequency", this.Frequency.ToHashtable(highcharts)); }

						if (this.Resonance.IsDirty(highcharts)) { this.h.Add("resonance", this.Resonance.ToHashtable(highcharts)); }

						// Added after the fixed keys, so a custom "frequency" or "resonance" key
						// is dropped when the child of that name is already set.
						if (this.CustomFields.Count > 0) { foreach (var key in this.CustomFields.Keys) { if (!this.h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); } } }
						return this.h;
				}

				internal override string ToJSON(Highcharts highcharts)
				{
						if (this.h.Count > 0) {
								// Serializes the cache as it stands, without rebuilding it.
								return JsonConvert.SerializeObject(this.h);
						}
						return "";
				}

				internal override bool IsDirty(Highcharts highcharts)
				{
						return this.ToHashtable(highcharts).Count > 0;
				}
		}

}
