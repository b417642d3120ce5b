/*
 * Combines two nested option objects and custom fields into one table. For each child it calls
 * IsDirty, which builds the child's own cached table, and on true nests that table under "depth"
 * or "speed"; custom entries are added after, then the whole result is kept in h. ToJSON reads
 * only h, so ToHashtable or IsDirty must run before it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationContextTracksMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsVectorSonificationContextTracksMappingTremolo()
        {
            // Each child starts as a new, empty object, so neither is emitted until it gets custom
            // fields.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsVectorSonificationContextTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsVectorSonificationContextTracksMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();;
        }

        /// <summary>
        ///     <para>
        ///         The tremolo is a dynamic LFO which changes the volume of the sound. This
        ///         is how much the volume changes.
        ///     </para>
        /// </summary>
        public PlotOptionsVectorSonificationContextTracksMappingTremoloDepth Depth { get; set; }

        private PlotOptionsVectorSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         How often the tremolo effect repeats.
        ///     </para>
        /// </summary>
        public PlotOptionsVectorSonificationContextTracksMappingTremoloSpeed Speed { get; set; }

        private PlotOptionsVectorSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Hide this option object from the API.
        ///     </para>
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // These calls throw NullReferenceException if Depth or Speed has been set to null.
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
                foreach(object key in this.CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is skipped when the child of that name was
                    // already added, avoiding the ArgumentException Hashtable.Add throws on
                    // duplicates; otherwise it goes in.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Example: Speed.CustomFields {"s": 3} alone yields h = {"speed": {"s": 3}}.
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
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
