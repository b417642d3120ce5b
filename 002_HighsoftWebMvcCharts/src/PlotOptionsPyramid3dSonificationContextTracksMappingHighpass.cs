namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Groups the filter's frequency and resonance options. Each is emitted only when its own table
    /// is nonempty, and this object is dirty when either child or a custom field is set.
    /// </summary>
    public class PlotOptionsPyramid3dSonificationContextTracksMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Frequency mapping options.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingHighpassFrequency Frequency {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue {get;set;}
        
        /// <summary>
        /// Resonance mapping options.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingHighpassResonance Resonance {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue {get;set;}
        public System.Collections.Hashtable CustomFields { get; set; }

        public PlotOptionsPyramid3dSonificationContextTracksMappingHighpass()
        {
            Frequency = Frequency_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingHighpassResonance();

            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // A nonempty table is returned unchanged, so edits to Frequency, Resonance or
            // CustomFields after the first nonempty build do not show. An empty table is rebuilt.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            else
            {
                // OWN PROPERTIES
                if (Frequency.IsDirty(highcharts))
                {
                    // IsDirty has already built and cached the child's table, so the same instance
                    // is added here.
                    this.h.Add("frequency", Frequency.ToHashtable(highcharts));
                }

                if (Resonance.IsDirty(highcharts))
                {
                    this.h.Add("resonance", Resonance.ToHashtable(highcharts));
                }

                // OWN COLLECTION CODE
                // CUSTOM FIELDS
                if (this.CustomFields.Count > 0)
                {
                    // Runs after the named children, so a custom "frequency" or "resonance" key is
                    // skipped in favour of the child's table.
                    foreach (object key in this.CustomFields.Keys)
                    {
                        if (!this.h.ContainsKey(key))
                        {
                            this.h.Add(key, this.CustomFields[key]);
                        }
                    }
                }

                return this.h;
            }
        }

        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // Serializes only a table built earlier by ToHashtable or IsDirty. Otherwise the
            // result is an empty string.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Checks if the object or one of its child objects has one ore more properties whose values differ from the default.
        /// </summary>
        /// <param name="highcharts">The Highcharts instance to which the properties are added.</param>
        /// <returns>
        /// True if the object has one or more properties whose values differ from the default.
        /// </returns>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
