/*
 * Builds the tremolo part of a spline series sonification mapping as a hashtable that holds only
 * options with something to emit, for JSON output. ToHashtable nests the Depth and Speed tables
 * when they report entries, then adds custom keys. IsDirty and ToJSON both work from the table
 * that ToHashtable caches in h.
 */
using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo rapidly repeats the sonification at variable speed and depth.
    /// </summary>
    public class SplineSeriesSonificationTracksMappingTremolo
        : BaseObject
    {
        /// <summary>
        /// Tremolo depth
        /// </summary>
        public SplineSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }
        private SplineSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Tremolo speed
        /// </summary>
        public SplineSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private SplineSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Cache of the built options, shared by ToHashtable, IsDirty and ToJSON. The first
        /// ToHashtable call that finds anything to emit fills it.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesSonificationTracksMappingTremolo()
            : base()
        {
            this.Depth = this.Depth_DefaultValue = new SplineSeriesSonificationTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new SplineSeriesSonificationTracksMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();

        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled table is returned as is, so the build runs once, while an empty result is
            // rebuilt on every call.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Named options win: a custom "depth" key is dropped when Depth already
                    // produced one, but kept when Depth had nothing to emit.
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
            // Reads only the cache, so it returns an empty string until ToHashtable or IsDirty has
            // run and found options.
            if (h.Count > 0)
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
