using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo, or rapid amplitude modulation, on a note after initial playback of the note.
    /// </summary>
    public class PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cache of the keys to send. Once non-empty, it ignores later edits to Depth, Speed or
        /// custom fields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the tremolo mapping object.
        /// </summary>
        public PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Defaults are fresh child objects. Dirtiness is judged by their contents, not by
            // reference.
            Depth = Depth_DefaultValue = new PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// In cents (one-hundreth of a half-tone). An apparent change in amplitude. A value of 100 corresponds to a half-tone change from central frequency, i.e. adjacent key on the keyboard.
        /// </summary>
        public PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// In Hertz. Tremolo speed adjustement.
        /// </summary>
        public PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Child objects appear as nested tables only when they produce entries. For example, an
        /// untouched Depth adds no "depth" key.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // IsDirty also fills the child's cache, so the same table is returned by the
            // ToHashtable call below.
            if (Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Custom keys named "depth" or "speed" are skipped when a child was already added.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns "" until ToHashtable has cached entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Building the table here caches the children's tables as well.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
