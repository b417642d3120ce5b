/*
 * Groups two nested option objects, Frequency and Resonance, and includes each under its key only
 * when its own IsDirty reports entries, then adds custom keys not already taken. The result is
 * cached in h, so the parent's IsDirty-then-ToHashtable sequence gets one table without duplicate
 * Add calls. ToJSON only serializes that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsTimelineSonificationContextTracksMappingHighpass : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsTimelineSonificationContextTracksMappingHighpass()
        {
            // Each default shares one instance with its public property; ToHashtable ignores the
            // defaults and relies on IsDirty.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }

        // Frequency
        public PlotOptionsTimelineSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        // Resonance
        public PlotOptionsTimelineSonificationContextTracksMappingHighpassResonance Resonance { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        // CustomFields
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // The order of these steps sets only insertion order, which Hashtable does not
            // preserve, so the key order in the JSON is not guaranteed.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }

            // Adding Custom Fields
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom "resonance" key is used only when the nested Resonance object
                    // produced nothing.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Because this builds h, the parent's next ToHashtable call on this object returns the
            // cached table.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
