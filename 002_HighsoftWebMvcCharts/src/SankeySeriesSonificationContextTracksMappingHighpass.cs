namespace Highsoft.Web.Mvc.Charts
{
    /*Options for the highpass filter.
*/
    public class SankeySeriesSonificationContextTracksMappingHighpass : BaseObject

    {
        //Hash to handle toJSON
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        //Constructor to class
        public SankeySeriesSonificationContextTracksMappingHighpass()
        {
            // Both children start as their own defaults. The filter is emitted only if one of
            // them, or a custom field, carries a value.
            this.Frequency = this.Frequency_DefaultValue = new SankeySeriesSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new SankeySeriesSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new System.Collections.Hashtable();
        }

        //A frequency mapping for the highpass filter. This may be property dependent (if defined), and it may be controlled by the visibility of the point.
        public SankeySeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private SankeySeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        //A resonance mapping for the highpass filter. This may be property dependent (if defined), and it may be controlled by the visibility of the point.
        public SankeySeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private SankeySeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        //Custom field object for extending the options.
        public System.Collections.Hashtable CustomFields { get; set; }

        //Hashtable for output
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            //If Hash is populated return it
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Check if property is Dirty
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }

            //Add custom fields to Hash
            if (this.CustomFields.Count > 0)
            {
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

        //Output highcharts code as string
        internal override string ToJSON(Highcharts highcharts)
        {
            //If Hash is populated return it
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        //Returns true if class have been altered
        internal override bool IsDirty(Highcharts highcharts)
        {
            //Return true if Hash is populated
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
