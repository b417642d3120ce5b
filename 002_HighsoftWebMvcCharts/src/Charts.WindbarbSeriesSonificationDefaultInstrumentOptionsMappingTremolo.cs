using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo mapping options; depth and speed appear only when their own tables have entries.
    /// </summary>
    public class WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Holds the first non-empty result, so later changes to Depth, Speed or CustomFields are
        /// not reflected.
        /// </summary>
        Hashtable h = new Hashtable();

        ///<summary>
        /// Constructor to initialize DefaultValue objects with their default values and create custom fields mapping
        ///</summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            this.Depth = this.Depth_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        ///<summary>Depth of the tremolo effect when the mapped data value is set to
        ///its maximum.</summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        ///<summary>Tremolo speed mapping, a linear effect per value point, where
        ///0 equals `attackTime` and 1 equals `releaseTime`, and values in between are
        ///interpolated linearly.</summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        ///<summary>Custom fields for Highcharts WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremolo object could be defined with this property</summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return keeps repeated calls from IsDirty or ToJSON from adding "depth"
            // twice, which Hashtable.Add would reject.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty builds and caches the child's table, so the ToHashtable call that follows
            // returns that same cached instance.
            if (this.Depth.IsDirty(highcharts))
            {
                h.Add("depth",this.Depth.ToHashtable(highcharts));
            }

            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed",this.Speed.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is skipped whenever that child has already
                    // been written.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
