using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps a data property value to the tremolo effect of an audio track.
    /// </summary>
    public class StreamgraphSeriesSonificationTracksMappingTremolo : BaseObject
    {
        /// <summary>
        /// Depth and Speed start as fresh child objects, so ToHashtable can call IsDirty on them
        /// without a null check. Setting either one to null makes serialization throw.
        /// </summary>
        public StreamgraphSeriesSonificationTracksMappingTremolo()
        {
            Depth = Depth_DefaultValue = new StreamgraphSeriesSonificationTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new StreamgraphSeriesSonificationTracksMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Maps a data property value to the tremolo depth of an audio track.
        /// </summary>
        public StreamgraphSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }
        private StreamgraphSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Maps a data property value to the tremolo speed of an audio track.
        /// </summary>
        public StreamgraphSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private StreamgraphSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        /// <summary>
        /// Provides the option to set custom options on object.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        #region Internals
        /// <summary>
        /// Child objects are written only when they report changes, so an untouched depth or speed
        /// produces no key. The table is built once and then returned unchanged.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty already builds the child's table, and the following ToHashtable call returns
            // that cached table.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            // A custom field named "depth" or "speed" is skipped when the matching child has
            // already been added.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes only what ToHashtable has already stored. Before that call, or when the table
        /// stayed empty, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Dirty when either child has changes or a custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
