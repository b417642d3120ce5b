namespace Highsoft.Web.Mvc.Charts
{
    /*The sonification options for the series
For the sonification guide, see sonification.
*/
    public class SankeySeriesSonification : BaseObject

    {
        //Hash to handle toJSON
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        //Constructor to class
        public SankeySeriesSonification()
        {
            // Each nested default is the same instance as the live property, so unless the
            // property is replaced, dirtiness depends only on that object's own contents.
            this.ContextTracks = this.ContextTracks_DefaultValue = new SankeySeriesSonificationContextTracks();
            this.DefaultInstrumentOptions = this.DefaultInstrumentOptions_DefaultValue = new SankeySeriesSonificationDefaultInstrumentOptions();
            this.DefaultSpeechOptions = this.DefaultSpeechOptions_DefaultValue = new SankeySeriesSonificationDefaultSpeechOptions();
            // Enabled starts as true, so only false or null is emitted.
            this.Enabled = this.Enabled_DefaultValue = true;
            this.PointGrouping = this.PointGrouping_DefaultValue = new SankeySeriesSonificationPointGrouping();
            this.Tracks = this.Tracks_DefaultValue = new SankeySeriesSonificationTracks();
            // Custom keys are merged after the generated ones, and a generated key of the same
            // name wins.
            this.CustomFields = new System.Collections.Hashtable();
        }

        //Context tracks options that are shared across all point
        public SankeySeriesSonificationContextTracks ContextTracks { get; set; }
        private SankeySeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        //Define default musical instruments for all sonification tracks on this series.
        public SankeySeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private SankeySeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        //Define default speech synthesis voice for all speech sonification tracks on this series.
        public SankeySeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private SankeySeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        //Enable or disable sonification for the series.
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        //Options related to point grouping for sonification. In large data sets, it is beneficial to only sonify a selection of points to keep the sonification informative and to prevent fatigue. All options related to point grouping are defined within this object.
        public SankeySeriesSonificationPointGrouping PointGrouping { get; set; }
        private SankeySeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        //Define one or more sonification tracks, in addition to the default Y value track. Each track represents a way to represent data with sound. 
        public SankeySeriesSonificationTracks Tracks { get; set; }
        private SankeySeriesSonificationTracks Tracks_DefaultValue { get; set; }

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
            if (this.ContextTracks.IsDirty(highcharts))
            {
                this.h.Add("contextTracks", this.ContextTracks.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.DefaultInstrumentOptions.IsDirty(highcharts))
            {
                this.h.Add("defaultInstrumentOptions", this.DefaultInstrumentOptions.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.DefaultSpeechOptions.IsDirty(highcharts))
            {
                this.h.Add("defaultSpeechOptions", this.DefaultSpeechOptions.ToHashtable(highcharts));
            }

            // Nullable bools compare by value. Setting true again is treated as default and left
            // out.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            //Check if property is Dirty
            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.Tracks.IsDirty(highcharts))
            {
                this.h.Add("tracks", this.Tracks.ToHashtable(highcharts));
            }

            //Add custom fields to Hash
            if (this.CustomFields.Count > 0)
            {
                // Keys already produced from typed properties are skipped rather than overwritten,
                // so a custom field cannot replace a typed setting.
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
