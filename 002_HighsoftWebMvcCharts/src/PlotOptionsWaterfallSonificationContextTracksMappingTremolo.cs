/*
 * Builds the tremolo table of a track mapping from nested depth and speed parameters plus
 * CustomFields. Each nested object appears under its lowerCamel key only when its own IsDirty
 * reports content. The parent mapping nests the result under "tremolo". The table is cached in h
 * after the first call that produces any entry, and ToJSON reuses that cache.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A tremolo instrument property.
    /// </summary>
    public class PlotOptionsWaterfallSonificationContextTracksMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cached output. Once it is non-empty, changes to Depth, Speed or CustomFields are no
        /// longer read.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// A tremolo instrument property.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingTremolo()
        {
            // Both nested objects start as their shared default instances. Whether they are
            // emitted depends only on their IsDirty.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// A depth instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        
        /// <summary>
        /// A speed instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Keys are written in this order: depth, speed, then custom keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned immediately. An empty one is rebuilt on each call.
            if(this.h.Count > 0) {
                return this.h;
            }
            // The child's IsDirty fills the child's cache, so the next call returns that same
            // table.
            if (Depth.IsDirty(highcharts)) {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            
            if (Speed.IsDirty(highcharts)) {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            
            // A custom "depth" or "speed" entry is dropped when the typed parameter already wrote
            // that key.
            if(this.CustomFields.Count > 0) {
                foreach(object key in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;            
        }
        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has filled h.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";            
        }
        /// <summary>
        /// Checking for content also fixes the cached output.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
