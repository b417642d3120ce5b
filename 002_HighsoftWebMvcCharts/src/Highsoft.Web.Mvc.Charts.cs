using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///Sonification of data points.
    ///While the term sonification most commonly means the auditory display
    ///of data, Highcharts offers much more than this. The sonification module
    ///provides a host of detailed controls for auditory display. These can not
    ///only be used to present meaningful auditory data, but also to create
    ///auditory stimuli which the user can interact with.
    ///
    ///See also the `accessibility` module for additional sonification
    ///functionality.
    ///</summary>
    public class HistogramSeriesSonification : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. Once it holds any entry it is returned unchanged, so
        /// property changes made after the first non-empty build are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Every nested option object starts as a fresh instance that is also kept as its default.
        /// Dirtiness for these is decided by each child's own IsDirty, not by comparing references.
        /// </summary>
        public HistogramSeriesSonification()
        {
            this.ContextTracks = this.ContextTracks_DefaultValue = new HistogramSeriesSonificationContextTracks();
            this.DefaultInstrumentOptions = this.DefaultInstrumentOptions_DefaultValue = new HistogramSeriesSonificationDefaultInstrumentOptions();
            this.DefaultSpeechOptions = this.DefaultSpeechOptions_DefaultValue = new HistogramSeriesSonificationDefaultSpeechOptions();
            bool defVal1 = true;
            this.Enabled_DefaultValue = defVal1;
            this.Enabled = defVal1;
            this.PointGrouping = this.PointGrouping_DefaultValue = new HistogramSeriesSonificationPointGrouping();
            this.Tracks = this.Tracks_DefaultValue = new HistogramSeriesSonificationTracks();
            // Custom fields start empty, so by default nothing beyond the changed known options is
            // emitted.
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        ///Define instrument- and mapping options for all point-context tracks in
        ///this series. These are merged with individual point's track
        ///options in order to define how the point should sound.
        ///</summary>
        public HistogramSeriesSonificationContextTracks ContextTracks { get; set; }
        private HistogramSeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        /// <summary>
        ///Default options for all instruments in this series. These are
        ///merged with/overridden by instrument options of each point.
        ///</summary>
        public HistogramSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private HistogramSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        /// <summary>
        ///Default options for our speech synthesis engine. These are merged
        ///with/overridden by pointSpeechOptions of each point.
        ///</summary>
        public HistogramSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private HistogramSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        /// <summary>
        ///Whether sonification is enabled for this series.
        ///</summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        ///Determine whether to enable point grouping or not for a data series.
        ///If enabled, the series is sonified in groups of data points at a
        ///time. If disabled, the sonification is done one point at a time.
        ///</summary>
        public HistogramSeriesSonificationPointGrouping PointGrouping { get; set; }
        private HistogramSeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        ///Define data-level options for instruments. These options are used
        ///to play a series of tones, one at a time, to represent each data
        ///point in the series.
        ///
        ///For `mapping` options, the values can either be given as static
        ///values, or a string inside single-quotes which maps to a data
        ///value.
        ///
        ///For example `pitch: 300` defines pitch as a static value of 300
        ///Hz, while `pitch: 'y'` maps to the value of each point's `y` value.
        ///You can disable properties using `null`, and set static values
        ///using `number` or `text`.
        ///
        ///Example static/dynamic mappings:
        ///
        ///```js
        ///pitch: 300 // A static value of 300 Hz
        ///pitch: null // Property is inactive
        ///pitch: 'x' // Value of point.x
        ///pitch: 'plotX' // Horizontal position on the plot area in pixels
        ///pitch: '+y' // Value of point.y relative to previous
        ///pitch: '-z' // Value of point.z inverted
        ///pitch: 'y / 2' // Value of point.y divided by two
        ///pitch: 'x / plot.width' // Value of the x position relative to plot
        ///area pitch: 'round(1, y)' // Value of point.y rounded to one decimal
        ///pitch: 'min(x, y)' // The lowest of point.x and point.y
        ///pitch: 'pi * x + e' // Several JavaScript constants supported
        ///pitch: '-y + log(max, 10)' // Combining several operators, including
        ///unary ones
        ///pitch: '37 * 13 / 12' // Or just do the math ourselves
        ///playDelay: 'plotXaxis.normalize(plotX) * 1000' // Normalize x axis
        ///position to ms delay ```
        ///</summary>
        public HistogramSeriesSonificationTracks Tracks { get; set; }
        private HistogramSeriesSonificationTracks Tracks_DefaultValue { get; set; }


    	public Hashtable CustomFields { get; set; }


    	/// <summary>
    	/// Builds the table of options that differ from their defaults, then appends custom fields.
    	/// A table with no entries is rebuilt on every call, so an untouched object stays cheap to
    	/// re-check.
    	/// </summary>
    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            // A non-empty table is reused as is. Rebuilding into the same table would add keys
            // that are already present.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // A child is emitted only when its own table is non-empty. Calling IsDirty here also
            // builds and caches that child's table, so the following ToHashtable returns the same
            // instance.
            if(ContextTracks.IsDirty(highcharts))
            {
                h.Add("contextTracks", ContextTracks.ToHashtable(highcharts));
            }

            if(DefaultInstrumentOptions.IsDirty(highcharts))
            {
                h.Add("defaultInstrumentOptions", DefaultInstrumentOptions.ToHashtable(highcharts));
            }

            if(DefaultSpeechOptions.IsDirty(highcharts))
            {
                h.Add("defaultSpeechOptions", DefaultSpeechOptions.ToHashtable(highcharts));
            }

            // Nullable comparison: setting Enabled to null while the default is true counts as a
            // change, and a null "enabled" entry is written.
            if(Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if(PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            if(Tracks.IsDirty(highcharts))
            {
                h.Add("tracks", Tracks.ToHashtable(highcharts));
            }


            // Custom fields never replace a key already written from a typed property. A custom
            // "enabled" is dropped when Enabled itself differs from its default.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	/// <summary>
    	/// Returns only what an earlier ToHashtable or IsDirty call has cached. Without such a call
    	/// this yields an empty string even when options were changed.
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
        /// Dirty means at least one changed option or custom field. As a side effect, the call
        /// fills the cache that ToHashtable and ToJSON later return.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }
}
