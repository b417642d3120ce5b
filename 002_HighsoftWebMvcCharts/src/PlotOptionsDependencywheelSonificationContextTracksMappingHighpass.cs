namespace Highsoft.Web.Mvc.Charts 
{
    using System.Collections;
    using System.Linq;
    using System.Web;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// <para>Maps to the highpass filter settings. This value set the center frequency for the lower frequency cutoff, and can be used to remove noise from an oscillator or sample instrument. The lower bound of the frequency is set by the instrument in use's own <code>highpass.frequency</code> property. The given options can be set with a single value using the <code>min</code> property, or as start and end values, using the <code>min</code> and <code>max</code> properties, which will in turn be used to fade the filter between the instrument's settings from point to point. Setting the filters <code>resonance</code> parameter is only possible using this options object, not by mapping the filter resonance to a data value.</para>
    /// </summary>
    /// <seealso cref="http://api.highcharts.com/highcharts/plotOptions.series.sonification.contextTracks.mapping.highpass"/>
    public class PlotOptionsDependencywheelSonificationContextTracksMappingHighpass: BaseObject
    {
        /// <summary>
        /// Cached output table. Once it is non-empty, later changes to Frequency, Resonance or
        /// custom fields are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();
        
        /// <summary>
        /// Both children start as the same instances as their private defaults. Emission depends on
        /// each child's IsDirty, not on a comparison with those defaults.
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingHighpass ()
        {
            
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }
        public PlotOptionsDependencywheelSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsDependencywheelSonificationContextTracksMappingHighpassResonance Resonance { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// Generic setter and getter for any field not found on this particular class. Arbitrary data.
        /// </summary>
        /// <value>Arbitrary data</value>
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// An untouched instance yields an empty table, so the parent mapping omits "highpass". If
        /// only Resonance is dirty, the result is {"resonance": { ... }} holding that child's
        /// table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Frequency and Resonance must stay non-null, because IsDirty is called on them
            // directly. That call caches the child's table, which ToHashtable then returns.
            if (this.Frequency.IsDirty(highcharts)) {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));            }

            if (this.Resonance.IsDirty(highcharts)) {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));            }
            // Named keys "frequency" and "resonance" win over custom entries with the same key.
            // Skipping those keys also prevents Hashtable.Add from throwing on a duplicate.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
    
        /// <summary>
        /// Serializes the cached table only. Returns the empty string unless ToHashtable or IsDirty
        /// ran first and found something to emit.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";

        }

        /// <summary>
        /// Builds and caches this object's table, and its children's tables, as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
