using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options, related to the sonification of the series.
    /// </summary>
    public class PyramidSeriesSonification : BaseObject
    {
        /// <summary>
        /// The cache makes the first non-empty build final; later edits, including ones in child
        /// objects, are not seen.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Constructor to set main properties for <see cref="PyramidSeriesSonification"/>.
        /// </summary>
        public PyramidSeriesSonification()
        {
            this.ContextTracks = new PyramidSeriesSonificationContextTracks();
            // Each child default is the same instance as the current value, so a child counts as
            // changed only through its own IsDirty.
            this.ContextTracks_DefaultValue = this.ContextTracks;

            this.DefaultInstrumentOptions = new PyramidSeriesSonificationDefaultInstrumentOptions();
            this.DefaultInstrumentOptions_DefaultValue = this.DefaultInstrumentOptions;

            this.DefaultSpeechOptions = new PyramidSeriesSonificationDefaultSpeechOptions();
            this.DefaultSpeechOptions_DefaultValue = this.DefaultSpeechOptions;

            // Enabled defaults to true, so only false or null is written out.
            this.Enabled = true;
            this.Enabled_DefaultValue = true;

            this.PointGrouping = new PyramidSeriesSonificationPointGrouping();
            this.PointGrouping_DefaultValue = this.PointGrouping;

            this.Tracks = new PyramidSeriesSonificationTracks();
            this.Tracks_DefaultValue = this.Tracks;

            this.CustomFields = new System.Collections.Hashtable();
        }


        /// <summary>
        /// Set contextTracks to null to disable the feature.
        /// </summary>
        /// <value>Default value: new PyramidSeriesSonificationContextTracks()</value>
        public PyramidSeriesSonificationContextTracks ContextTracks { get; set; }
        private PyramidSeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        /// <value>Default value: new PyramidSeriesSonificationDefaultInstrumentOptions()</value>
        public PyramidSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private PyramidSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        /// <value>Default value: new PyramidSeriesSonificationDefaultSpeechOptions()</value>
        public PyramidSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private PyramidSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        /// <summary>
        /// Enable or disable sonification.
        /// </summary>
        /// <value>Default value: true</value>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Set pointGrouping to null to disable the feature.
        /// </summary>
        /// <value>Default value: new PyramidSeriesSonificationPointGrouping()</value>
        public PyramidSeriesSonificationPointGrouping PointGrouping { get; set; }
        private PyramidSeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Set tracks to null to disable the feature.
        /// </summary>
        /// <value>Default value: new PyramidSeriesSonificationTracks()</value>
        public PyramidSeriesSonificationTracks Tracks { get; set; }
        private PyramidSeriesSonificationTracks Tracks_DefaultValue { get; set; }

        /// <summary>
        /// Used for any custom javascript fields in the configuration that do not
        /// correspond to highcharts-dotnet setters.
        /// </summary>
        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the properties of the PyramidSeriesSonification in a Hashtable.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Setting ContextTracks to null makes this call throw NullReferenceException, so the
            // "set to null to disable" advice in the summary cannot be followed through this
            // property; a null has to go through CustomFields.
            if (this.ContextTracks.IsDirty(highcharts))
            {
                h.Add("contextTracks", this.ContextTracks.ToHashtable(highcharts));
            }

            if (this.DefaultInstrumentOptions.IsDirty(highcharts))
            {
                h.Add("defaultInstrumentOptions", this.DefaultInstrumentOptions.ToHashtable(highcharts));
            }

            if (this.DefaultSpeechOptions.IsDirty(highcharts))
            {
                h.Add("defaultSpeechOptions", this.DefaultSpeechOptions.ToHashtable(highcharts));
            }

            // A nullable comparison: null differs from true and is emitted as JSON null.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            // Clean child groups are skipped so that no empty objects reach the output.
            if (this.Tracks.IsDirty(highcharts))
            {
                h.Add("tracks", this.Tracks.ToHashtable(highcharts));
            }

            // Custom entries are merged after the typed ones and never replace them.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// JSON representation of the object.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns "" unless the table has been built and is non-empty.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
