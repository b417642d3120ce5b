/*
 * Combines frequency and resonance parts with custom fields into the Hashtable for the low-pass
 * entry of a mapping. Each part is asked IsDirty, and its own table is stored under its key when
 * dirty. Custom fields are added under any key still free. The first non-empty result is cached in
 * h.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingLowpass : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationTracksMappingLowpass()
        {
            // These instances double as baselines, but they are never compared; the parts' IsDirty
            // decides inclusion, so both must remain non-null.
            Frequency_DefaultValue = Frequency = new PlotOptionsVariablepieSonificationTracksMappingLowpassFrequency();
            Resonance_DefaultValue = Resonance = new PlotOptionsVariablepieSonificationTracksMappingLowpassResonance();
            CustomFields = new Hashtable();
        }
        #endregion constructors

        #region properties
        public PlotOptionsVariablepieSonificationTracksMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        #endregion properties

        #region internals
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cache on entry means later edits to frequency, resonance or custom
            // fields are not reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (Frequency.IsDirty(highcharts))
            {
                // The stored value is the part's own h, shared rather than copied.
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // Keys already written by a dirty part win; for example, a custom "resonance" is
            // skipped if the resonance part had entries.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Serializes the cached h only; call ToHashtable or IsDirty first to populate it.
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty when either part or any custom field contributed an entry; the check also
            // caches h.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
