/*
 * Builds the tremolo part of a speech mapping from nested depth and speed objects plus any
 * CustomFields. ToHashtable asks each child IsDirty and, when true, nests the child's table under
 * "depth" or "speed", then adds custom pairs and caches the result in h. IsDirty reports a
 * non-empty table, and ToJSON serializes the cache only.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Dynamic;

    /// <summary></summary>
    public class PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Both children start empty, so nothing is emitted until one of them gets custom
            // fields.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        /// <summary></summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, edits to Depth, Speed or CustomFields no longer
            // change the output.
            if (this.h.Count > 0)
            {
                return h;
            }
            // The child's IsDirty has already filled its cache, so its ToHashtable returns that
            // same table. Example: Depth holding {"max": 5} with Speed empty gives {"depth":
            // {"max": 5}}.
            if (this.Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            // A custom "depth" or "speed" key is skipped when that child was emitted, and it is
            // kept when the child was empty.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string when h was never filled.
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
