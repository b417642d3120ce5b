using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Modify the amplitude which creates the tremolo effect of the note. Can
    /// be either an amount from 0 to 1, or a full object setting speed and
    /// depth of the tremolo. Applies only for instrument type `oscillator`.
    ///
    /// Can be overridden by a similar option on the mapping, point or series
    /// level.
    ///
    /// </summary>
    public class Pyramid3dSeriesSonificationTracksMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. After the first non-empty export it is returned as is.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Depth and Speed start as the same instances held as defaults. They are exported only
        /// when their own content is dirty.
        /// </summary>
        public Pyramid3dSeriesSonificationTracksMappingTremolo()
        {
            Depth = this.Depth_DefaultValue = new Pyramid3dSeriesSonificationTracksMappingTremoloDepth();
            Speed = this.Speed_DefaultValue = new Pyramid3dSeriesSonificationTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Options for the depth of the tremolo; adjusts how intense it is.
        ///
        /// Can be overridden by a similar option on the mapping, point or
        /// series level.
        ///
        /// </summary>
        public Pyramid3dSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }
        private Pyramid3dSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// Options for the speed of the tremolo; adjusts how frequent the
        /// oscillations are of the tremolo effect, measured in Hz.
        ///
        /// Can be overridden by a similar option on the mapping, point or
        /// series level.
        ///
        /// </summary>
        public Pyramid3dSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private Pyramid3dSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table in a fixed order: depth, speed, then custom fields. A custom key equal
        /// to "depth" or "speed" is skipped when that option is already present.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cached table wins. Later edits to Depth, Speed or CustomFields do not change a
            // non-empty result.
            if (h.Count > 0)
            {
                return this.h;
            }

            // Nested objects are tested with IsDirty instead of by reference. Replacing Depth with
            // a fresh empty instance still exports nothing.
            if (this.Depth.IsDirty(highcharts))
            {
                // Stores the child's own cached table, not a copy, so both objects share that
                // instance.
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }

            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }

            // Custom fields come after the typed options, so typed options take precedence on a
            // key clash.
            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes only what ToHashtable has already cached. It returns an empty string until
        /// then.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// True when any option or custom field would be exported. This call also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
