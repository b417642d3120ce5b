using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo options built from two child oscillators. A child is nested only when it reports
    /// non-default settings.
    /// </summary>
    public class HistogramSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        public HistogramSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // The defaults share their instance with the live property, so editing Depth in place
            // never makes it differ from its default. The child's IsDirty check decides instead.
            this.Depth = this.Depth_DefaultValue = new HistogramSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new HistogramSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Oscillator which controls tremolo depth. (Amplitude of the amplitude modulations)
        /// </summary>
        public HistogramSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private HistogramSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>Oscillator which controls tremolo rate. (Rate of amplitude modulations)</summary>
        public HistogramSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private HistogramSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        /// <summary>Can be used to add additional properties that are not defined in MVC wrapper</summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns a Hashtable that represents the current object.
        /// </summary>
        /// <param name="highcharts">Highcharts is required for PlotOption chart type specific serialization</param>
        /// <returns>A Hashtable that represents the current object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first non-empty build, so later changes to Depth, Speed or
            // CustomFields are not picked up.
            if (h.Count > 0)
                return h;
            // IsDirty builds and caches the child table, so the following ToHashtable call returns
            // that same instance.
            if (this.Depth.IsDirty(highcharts))
                h.Add("depth", Depth.ToHashtable(highcharts));
            if (this.Speed.IsDirty(highcharts))
                h.Add("speed", Speed.ToHashtable(highcharts));
            // issue-1609: Re-apply all custom property definitions to default hashtable
            if (this.CustomFields.Count > 0)
                foreach (var key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reflects only what ToHashtable has already cached.
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        // Determines if this object has non default settings and should be included in the hashtable.
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
