/*
 * Turns the lowpass options of a sonification track mapping into a nested hashtable that is later
 * serialized to JSON. Frequency and resonance each produce their own table, which is nested only
 * when it is non-empty; custom fields then fill any remaining keys. The result is cached in h,
 * which IsDirty and ToJSON read, so ToJSON returns an empty string until ToHashtable has produced
 * entries.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// lowpass
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingLowpass: BaseObject
    {
        /// <summary>
        /// ToHashtable fills this once and then returns it as is. While it is empty, it is rebuilt
        /// on every call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///lowpass
        /// </summary>


        /// <summary>
        /// frequency
        /// </summary>
        public PlotOptionsItemSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }

        /// <summary>
        /// Default value for Frequency
        /// </summary>
        private PlotOptionsItemSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }



        /// <summary>
        /// resonance
        /// </summary>
        public PlotOptionsItemSonificationContextTracksMappingLowpassResonance Resonance { get; set; }

        /// <summary>
        /// Default value for Resonance
        /// </summary>
        private PlotOptionsItemSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public System.Collections.Hashtable CustomFields{ get;set; }

        public PlotOptionsItemSonificationContextTracksMappingLowpass()
        {
            // These non-null defaults let ToHashtable call IsDirty on both children without null
            // checks. A child left unchanged contributes no key.
            this.Frequency = Frequency_DefaultValue = new PlotOptionsItemSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = Resonance_DefaultValue = new PlotOptionsItemSonificationContextTracksMappingLowpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // If the hashtable already has items (has already been initialized) we return that hashtable instead of rebuilding it
            if (h.Count > 0) return h;




            if (this.Frequency.IsDirty(highcharts)) h.Add("frequency", Frequency.ToHashtable(highcharts));
            if (this.Resonance.IsDirty(highcharts)) h.Add("resonance", Resonance.ToHashtable(highcharts));

            // Add custom fields
            if (this.CustomFields.Count > 0)
            {
                // Custom fields only fill keys that are not already taken. A custom "frequency"
                // key is dropped when the frequency child has been nested.
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads the cached table only and never builds it, so ToHashtable or IsDirty must have
            // run first.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when any child was nested or any custom field was added. The call also fills
            // and caches h.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
