/*
 * Turns the highpass settings of a track mapping into an option table for JSON output. ToHashtable
 * asks the nested frequency and resonance objects whether they hold anything, nests their tables
 * under "frequency" and "resonance", then adds custom fields whose keys are still free. The result
 * is kept in h. IsDirty goes through ToHashtable, so ToJSON only yields text after one of them has
 * filled h.
 */
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The highpass frequency is a number between 10 and 20,000 Hz.
    /// </summary>
    public class PlotOptionsVariwideSonificationTracksMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cache of the built options: once it holds entries, ToHashtable returns it unchanged, so
        /// property changes made after that are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingHighpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingHighpassResonance();

            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// The frequency, in Hertz.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// The resonance factor, in decibels.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable object for adding custom settings.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // Both nested objects are dereferenced without a check, so neither property may be
            // null; a nested object with an empty table adds no key at all.
            if (Frequency.IsDirty(highcharts)) h.Add("frequency", Frequency.ToHashtable(highcharts));
            if (Resonance.IsDirty(highcharts)) h.Add("resonance", Resonance.ToHashtable(highcharts));
            
            if (this.CustomFields.Count > 0) {
				foreach (object k in this.CustomFields.Keys) {
					// Keys written above win: a custom "frequency" entry is skipped whenever
					// Frequency holds settings of its own.
					if (!this.h.ContainsKey(k)) {
						this.h.Add(k, this.CustomFields[k]);
					}
				}
			}
            
            return h;
        }
        /// <summary>
        /// Reads only the cache, so it returns an empty string until ToHashtable or IsDirty has
        /// built a non-empty table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
