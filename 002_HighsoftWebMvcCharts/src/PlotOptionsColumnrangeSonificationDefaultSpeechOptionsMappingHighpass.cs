/*
 * Builds the highpass part of a speech mapping from two nested option objects, frequency and
 * resonance, plus any CustomFields. ToHashtable asks each child whether it is dirty and, if so,
 * nests the child's own table under its key, then adds custom pairs; the result is cached in h. A
 * parent object calls IsDirty first and then ToHashtable, and ToJSON serializes only what is
 * already cached.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Dynamic;

    /// <summary></summary>
    public class PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpass()
        {
            // Each child starts as an empty object, so it stays out of the output until its own
            // CustomFields gain entries.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }

        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        /// <summary></summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, changes to either child or to CustomFields no
            // longer reach this table.
            if (this.h.Count > 0)
            {
                return h;
            }
            // IsDirty already fills the child's cache, so the following ToHashtable returns that
            // same table and it is nested by reference.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            // A custom key named "frequency" or "resonance" is dropped when that child was
            // emitted. Example: Frequency holding {"a": 1} and CustomFields {"frequency": 2}
            // yields {"frequency": {"a": 1}}.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until h has been filled.
            if (this.h.Count > 0)
            {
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
