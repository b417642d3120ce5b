/*
 * Assembles a nested option object from one nullable flag and five nested option objects, each of
 * which reports through its own IsDirty and ToHashtable. The resulting Hashtable holds only the
 * nested objects that produced entries, the flag when it departs from true, and any custom keys
 * not already used. The table is cached in h on its first non-empty build, so IsDirty followed by
 * ToHashtable returns one shared table, and ToJSON serializes only that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsTimelineSonification : BaseObject
    {
        /// <summary>
        /// Cache of the built table, shared by all three methods below.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsTimelineSonification()
        {
            // Each nested default is the same instance as its public property, but ToHashtable
            // never compares them. It asks the current object's IsDirty instead, so replacing a
            // property with a fresh instance still emits only what that instance changed.
            this.ContextTracks = this.ContextTracks_DefaultValue = new PlotOptionsTimelineSonificationContextTracks();
            this.DefaultInstrumentOptions = this.DefaultInstrumentOptions_DefaultValue = new PlotOptionsTimelineSonificationDefaultInstrumentOptions();
            this.DefaultSpeechOptions = this.DefaultSpeechOptions_DefaultValue = new PlotOptionsTimelineSonificationDefaultSpeechOptions();
            this.Enabled = this.Enabled_DefaultValue = true;
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsTimelineSonificationPointGrouping();
            this.Tracks = this.Tracks_DefaultValue = new PlotOptionsTimelineSonificationTracks();
            this.CustomFields = new Hashtable();
        }

        // ContextTracks
        public PlotOptionsTimelineSonificationContextTracks ContextTracks { get; set; }

        private PlotOptionsTimelineSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        // DefaultInstrumentOptions
        public PlotOptionsTimelineSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }

        private PlotOptionsTimelineSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        // DefaultSpeechOptions
        public PlotOptionsTimelineSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }

        private PlotOptionsTimelineSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        // Enabled
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        // PointGrouping
        public PlotOptionsTimelineSonificationPointGrouping PointGrouping { get; set; }

        private PlotOptionsTimelineSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        // Tracks
        public PlotOptionsTimelineSonificationTracks Tracks { get; set; }

        private PlotOptionsTimelineSonificationTracks Tracks_DefaultValue { get; set; }

        // CustomFields
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return keeps a second call from repeating Hashtable.Add on existing keys,
            // which would throw.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Both IsDirty and ToHashtable are called on the child, and only a child that reports
            // entries is nested under its key.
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

            // Enabled is a nullable bool defaulting to true. Setting it to false gives "enabled":
            // false, and null also differs from true, so null is written as a null value.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            if (this.Tracks.IsDirty(highcharts))
            {
                this.h.Add("tracks", this.Tracks.ToHashtable(highcharts));
            }

            // Adding Custom Fields
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom keys never override a named setting. For example, a custom "enabled"
                    // entry is kept only while Enabled stays true.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Returns an empty string, not "{}", when nothing was built or ToHashtable has not
                // yet run.
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches h as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
