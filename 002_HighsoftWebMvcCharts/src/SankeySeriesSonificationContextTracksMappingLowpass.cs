namespace Highsoft.Web.Mvc.Charts
{
    /*Options for the lowpass filter.
*/
    public class SankeySeriesSonificationContextTracksMappingLowpass : BaseObject

    {
        //Hash to handle toJSON
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        //Constructor to class
        public SankeySeriesSonificationContextTracksMappingLowpass()
        {
            // The lowpass filter mirrors the highpass one: it is emitted only if a child or a
            // custom field is non-empty.
            this.Frequency = this.Frequency_DefaultValue = new SankeySeriesSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new SankeySeriesSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new System.Collections.Hashtable();
        }

        //A frequency mapping for the lowpass filter. This may be property dependent (if defined), and it may be controlled by the visibility of the point.
        public SankeySeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private SankeySeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        //A resonance mapping for the lowpass filter. This may be property dependent (if defined), and it may be controlled by the visibility of the point.
        public SankeySeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private SankeySeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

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
