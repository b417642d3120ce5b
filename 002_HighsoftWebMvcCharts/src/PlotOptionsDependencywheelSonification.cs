namespace Highsoft.Web.Mvc.Charts 
{
    using System;
    using System.Collections;
    using System.Web;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// <para>Allow musical notes or instruments to mark points in the chart. This feature enables presenting the chart to visually impaired users.</para>
    /// </summary>
    /// <seealso cref="http://api.highcharts.com/highcharts/plotOptions.series.sonification"/>
    public class PlotOptionsDependencywheelSonification: BaseObject
    {
        /// <summary>
        /// Cached output table. After the first non-empty build it is returned as is, so later
        /// changes to these options are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();
        
        /// <summary>
        /// Each nested options object starts as the same instance as its private default. Whether a
        /// child is emitted depends on that child's own IsDirty, not on a comparison with the
        /// default. Enabled starts true, so only false or null is emitted.
        /// </summary>
        public PlotOptionsDependencywheelSonification ()
        {
            
            this.ContextTracks = this.ContextTracks_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracks();
            this.DefaultInstrumentOptions = this.DefaultInstrumentOptions_DefaultValue = new PlotOptionsDependencywheelSonificationDefaultInstrumentOptions();
            this.DefaultSpeechOptions = this.DefaultSpeechOptions_DefaultValue = new PlotOptionsDependencywheelSonificationDefaultSpeechOptions();
            this.Enabled = this.Enabled_DefaultValue = true;
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsDependencywheelSonificationPointGrouping();
            this.Tracks = this.Tracks_DefaultValue = new PlotOptionsDependencywheelSonificationTracks();
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>Sonification options for the data points, relative to the context of the series.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracks ContextTracks { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        /// <summary>
        /// <para>Default options for instrument tracks.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }

        private PlotOptionsDependencywheelSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        /// <summary>
        /// <para>Default options for the speech synthesis tracks. Each text value in these options will overrides the general texts given in the language options.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }

        private PlotOptionsDependencywheelSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        /// <summary>
        /// <para>Enable or disable sonification.</para>
        /// </summary>
        public Nullable<bool> Enabled { get; set; }

        private Nullable<bool> Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <para>Options related to grouping data points for sonification.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationPointGrouping PointGrouping { get; set; }

        private PlotOptionsDependencywheelSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// <para>The tracks allows you to add instruments and/or a speech synthesis narrator to play along with the demo, field or function sonification.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationTracks Tracks { get; set; }

        private PlotOptionsDependencywheelSonificationTracks Tracks_DefaultValue { get; set; }

        /// <summary>
        /// Generic setter and getter for any field not found on this particular class. Arbitrary data.
        /// </summary>
        /// <value>Arbitrary data</value>
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// Example: with only Enabled set to false, the table is {"enabled": false}. A child
        /// appears only when its own table is non-empty, and then it appears as that nested table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Nested options must stay non-null, because IsDirty is called on them directly.
            // IsDirty fills the child's cache, so the ToHashtable call that follows returns the
            // same table.
            if (this.ContextTracks.IsDirty(highcharts)) {
                h.Add("contextTracks", this.ContextTracks.ToHashtable(highcharts));            }

            if (this.DefaultInstrumentOptions.IsDirty(highcharts)) {
                h.Add("defaultInstrumentOptions", this.DefaultInstrumentOptions.ToHashtable(highcharts));            }

            if (this.DefaultSpeechOptions.IsDirty(highcharts)) {
                h.Add("defaultSpeechOptions", this.DefaultSpeechOptions.ToHashtable(highcharts));            }

            if (this.Enabled != this.Enabled_DefaultValue) {
                h.Add("enabled", this.Enabled);
            }

            if (this.PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));            }

            if (this.Tracks.IsDirty(highcharts)) {
                h.Add("tracks", this.Tracks.ToHashtable(highcharts));            }
            // Named options take precedence over custom fields with the same key. Skipping those
            // keys also keeps Hashtable.Add from throwing on a duplicate.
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
        /// Reads only the cached table. Returns the empty string unless a build has already filled
        /// it.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";

        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
