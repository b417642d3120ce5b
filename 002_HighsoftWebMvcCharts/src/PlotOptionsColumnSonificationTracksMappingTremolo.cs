using Newtonsoft.Json;
using System.Collections;
using System.CodeDom.Compiler;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Groups the tremolo settings. It is emitted only when its depth, its speed or its custom
    /// fields produce output.
    /// </summary>
    public class PlotOptionsColumnSonificationTracksMappingTremolo : BaseObject
    {
        
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingTremolo()
        {
            // Children double as their own defaults, so emission depends on each child's IsDirty
            // result.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsColumnSonificationTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsColumnSonificationTracksMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The tremolo depth is how strongly the amplitude is affected by the effect. At 0, there is no modulation, while at 1, the amplitude will oscillate between 0 and 1.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingTremoloDepth Depth { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingTremoloDepth Depth_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The tremolo speed is the frequency of the amplitude modulation in Hz Typical values are well below 20 Hz.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingTremoloSpeed Speed { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingTremoloSpeed Speed_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// Map of custom fields.
        /// </summary>
        public Hashtable CustomFields { get ; set; }
        
        /// <summary>
        /// Gets the hashtable representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A hashtable representation of the js object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cached table is returned as is. Later changes to children or custom
            // fields are not reflected.
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty fills the child's cache, and ToHashtable then returns that same table
            // object.
            if (this.Depth.IsDirty(highcharts))
            {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    {
                        // A custom field named "depth" or "speed" is skipped when the typed child
                        // already wrote that key.
                        if (!h.ContainsKey(item))
                        {
                            h.Add(item, CustomFields[item]);
                        }
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Gets the JSON representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A JSON representation of the js object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string until ToHashtable or IsDirty has populated the cache.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        /// <summary>
        /// Determines whether the specified object is dirty i.e. has one or more changed attributes
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        ///   <c>true</c> if the specified object has one or more changed attributes; otherwise, <c>false</c>.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when any child or custom field produced a key. The call also caches the result.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
