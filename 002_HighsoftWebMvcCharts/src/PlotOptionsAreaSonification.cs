using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds the sonification options for area series. Child option objects are emitted only when
    /// they themselves report non-default content.
    /// </summary>
    public class PlotOptionsAreaSonification :Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Each child object is constructed fresh, so the default and current values start as the
        /// same instance. Whether a child is written depends on its own IsDirty result, not on
        /// reference identity.
        /// </summary>
        public PlotOptionsAreaSonification()
        {
            ContextTracks = ContextTracks_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsAreaSonificationContextTracks();
            DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsAreaSonificationDefaultInstrumentOptions();
            DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsAreaSonificationDefaultSpeechOptions();
            Enabled = Enabled_DefaultValue = true;
            PointGrouping = PointGrouping_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsAreaSonificationPointGrouping();
            Tracks = Tracks_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsAreaSonificationTracks();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Filled on the first build with content and then returned unchanged. This applies even if
        /// children change later.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Set defaults for btracks on the context point, for example the
        /// annotation mock point that is used to highlight data points.
        /// </summary>
        public PlotOptionsAreaSonificationContextTracks ContextTracks { get; set; }
        private PlotOptionsAreaSonificationContextTracks ContextTracks_DefaultValue { get; set; }
        /// <summary>
        /// Define default sonification instrument options for each data
        /// series.
        /// </summary>
        public PlotOptionsAreaSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private PlotOptionsAreaSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }
        /// <summary>
        /// Redefine the available speech options for voice synthesis, used for describing the chart.
        /// </summary>
        public PlotOptionsAreaSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private PlotOptionsAreaSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }
        /// <summary>
        /// Whether or not to add sonification/audio chart features for a
        /// series.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public PlotOptionsAreaSonificationPointGrouping PointGrouping { get; set; }
        private PlotOptionsAreaSonificationPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// Define sonification track, an instrument and mappings for
        /// x-values and y-values from the data could be mapped to different
        /// properties of an instrument.
        /// </summary>
        public PlotOptionsAreaSonificationTracks Tracks { get; set; }
        private PlotOptionsAreaSonificationTracks Tracks_DefaultValue { get; set; }
        /// <summary>
        /// A collection of key value pairs not currently available in the Highcharts API wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            // Children are checked through IsDirty rather than compared with their default
            // instances. Replacing a child with a new default object therefore still writes
            // nothing. A null child throws here.
            if (ContextTracks.IsDirty(highcharts))
                this.h.Add("contextTracks",ContextTracks.ToHashtable(highcharts));
            if (DefaultInstrumentOptions.IsDirty(highcharts))
                this.h.Add("defaultInstrumentOptions",DefaultInstrumentOptions.ToHashtable(highcharts));
            if (DefaultSpeechOptions.IsDirty(highcharts))
                this.h.Add("defaultSpeechOptions",DefaultSpeechOptions.ToHashtable(highcharts));
            // Enabled defaults to true. Both false and null are written out.
            if (Enabled != Enabled_DefaultValue)
                this.h.Add("enabled",Enabled);
            if (PointGrouping.IsDirty(highcharts))
                this.h.Add("pointGrouping",PointGrouping.ToHashtable(highcharts));
            if (Tracks.IsDirty(highcharts))
                this.h.Add("tracks",Tracks.ToHashtable(highcharts));
            // Custom keys are appended only where no typed option or child produced the same key.
            if (CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, CustomFields[key]);
      
            return this.h;
        }
        /// <summary>
        /// Serializes the cached table, including nested child tables. It returns an empty string
        /// until ToHashtable has produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        /// <summary>
        /// This builds the table as a side effect. The parent's check and the parent's later
        /// ToHashtable call share the same cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
