/*
 * Builds the sonification options by nesting the Hashtables of five child option objects and an
 * Enabled flag, keeping only the parts that differ from their defaults, with custom entries merged
 * last. Each child is tested with IsDirty, which builds and caches its table, and ToHashtable then
 * returns that cached table for nesting. The result is cached in h, and ToJSON serializes it only
 * after ToHashtable or IsDirty has run.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramidSonification : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPyramidSonification()
        {
            // Every child is created here, so ToHashtable can call IsDirty on each one; a child
            // set to null makes ToHashtable throw NullReferenceException.
            this.ContextTracks = ContextTracks_DefaultValue = new PlotOptionsPyramidSonificationContextTracks();
            this.DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new PlotOptionsPyramidSonificationDefaultInstrumentOptions();
            this.DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new PlotOptionsPyramidSonificationDefaultSpeechOptions();
            // Enabled defaults to true, so only false or null is written, for example Enabled =
            // false gives "enabled": false.
            this.Enabled = Enabled_DefaultValue = true;
            this.PointGrouping = PointGrouping_DefaultValue = new PlotOptionsPyramidSonificationPointGrouping();
            this.Tracks = Tracks_DefaultValue = new PlotOptionsPyramidSonificationTracks();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public PlotOptionsPyramidSonificationContextTracks ContextTracks { get; set; }
        
        private PlotOptionsPyramidSonificationContextTracks ContextTracks_DefaultValue { get; set; }
        
        public PlotOptionsPyramidSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        
        private PlotOptionsPyramidSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }
        
        public PlotOptionsPyramidSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        
        private PlotOptionsPyramidSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }
        
        public bool? Enabled { get; set; }
        
        private bool? Enabled_DefaultValue { get; set; }
        
        public PlotOptionsPyramidSonificationPointGrouping PointGrouping { get; set; }
        
        private PlotOptionsPyramidSonificationPointGrouping PointGrouping_DefaultValue { get; set; }
        
        public PlotOptionsPyramidSonificationTracks Tracks { get; set; }
        
        private PlotOptionsPyramidSonificationTracks Tracks_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Example: if only Tracks has changes, h ends up with the single entry "tracks"
            // holding the cached table of the Tracks child.
            if (this.ContextTracks.IsDirty(highcharts))
            {
                this.h.Add("contextTracks", this.ContextTracks.ToHashtable(highcharts));
            }
            if (this.DefaultInstrumentOptions.IsDirty(highcharts))
            {
                this.h.Add("defaultInstrumentOptions", this.DefaultInstrumentOptions.ToHashtable(highcharts));
            }
            if (this.DefaultSpeechOptions.IsDirty(highcharts))
            {
                this.h.Add("defaultSpeechOptions", this.DefaultSpeechOptions.ToHashtable(highcharts));
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            // Children are compared by content through IsDirty, not by reference against their
            // stored defaults.
            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            if (this.Tracks.IsDirty(highcharts))
            {
                this.h.Add("tracks", this.Tracks.ToHashtable(highcharts));
            }
            // Custom entries cannot replace a key already written above, such as "enabled" or a
            // dirty child.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        /// <summary>
        /// Returns "" when no build has run or nothing differed from the defaults.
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
        /// Cascades into all five children, building and caching each child's table along with this
        /// one.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
