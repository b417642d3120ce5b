/*
 * Builds the highpass part of a sonification track mapping as a nested hashtable for JSON output.
 * ToHashtable checks the frequency child and then the resonance child, nests only those that hold
 * something, and then merges in custom fields. The result is cached in h, and IsDirty and ToJSON
 * both read from it, so ToJSON returns text only after ToHashtable has run.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// highpass
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingHighpass: BaseObject
    {
        /// <summary>
        /// This is the cached output. Once it holds an entry, ToHashtable returns it unchanged, so
        /// later property changes are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///highpass
        /// </summary>


        /// <summary>
        /// frequency
        /// </summary>
        public PlotOptionsItemSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }

        /// <summary>
        /// Default value for Frequency
        /// </summary>
        private PlotOptionsItemSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }



        /// <summary>
        /// resonance
        /// </summary>
        public PlotOptionsItemSonificationContextTracksMappingHighpassResonance Resonance { get; set; }

        /// <summary>
        /// Default value for Resonance
        /// </summary>
        private PlotOptionsItemSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public System.Collections.Hashtable CustomFields{ get;set; }

        public PlotOptionsItemSonificationContextTracksMappingHighpass()
        {
            // Each child starts as a fresh, empty object. This gives the IsDirty calls in
            // ToHashtable an object to call on, and a child that is never touched adds no key.
            this.Frequency = Frequency_DefaultValue = new PlotOptionsItemSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = Resonance_DefaultValue = new PlotOptionsItemSonificationContextTracksMappingHighpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // If the hashtable already has items (has already been initialized) we return that hashtable instead of rebuilding it
            if (h.Count > 0) return h;




            // Example: if only Frequency.CustomFields holds {"k": 1}, Frequency's table is {"k":
            // 1} and h becomes {"frequency": {"k": 1}}. Resonance is empty and adds nothing.
            if (this.Frequency.IsDirty(highcharts)) h.Add("frequency", Frequency.ToHashtable(highcharts));
            if (this.Resonance.IsDirty(highcharts)) h.Add("resonance", Resonance.ToHashtable(highcharts));

            // Add custom fields
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Keys set above win over a custom field with the same name. Skipping such a
                    // key also avoids the exception Hashtable.Add throws on a duplicate.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
