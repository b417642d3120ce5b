using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The tremolo effect creates variation in each note, producing a flutter, warble, or shimmering effect for each audible note. The range of the effect is configurable, mapping data to the *depth*, as well as the *speed* of tremolo.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {

		/// <summary>
		/// Depth and Speed start as fresh child objects. They are written only when the child
		/// itself reports a change, not when they differ by reference from the default.
		/// </summary>
		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
			
			// Depth is checked through IsDirty below, so assigning a new empty Depth object adds
			// nothing to the output.
			this.Depth =  this.Depth_DefaultValue = new HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
			
			this.Speed =  this.Speed_DefaultValue = new HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
			
            this.CustomFields = new Hashtable();
        }

		/// <summary>
		/// Settings for the depth of the tremolo effect.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth  Depth
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth  Depth_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Speed refers to how fast the values move up and down in the tremolo effect.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed  Speed
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed  Speed_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Use this property to add client-side events not supported by the API.
		/// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            
			
			// A non-empty table is returned as is. A child edited after this object was first
			// built is not re-read.
			if (h.Count > 0)
			{
				return h;
			}
// IsDirty on the child builds and caches the child's table, so the following ToHashtable call
// returns that same table.
if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            
			if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            
			// Custom keys go in last and cannot replace "depth" or "speed" when those were already
			// added.
			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serialises the nested tables cached by the last build; returns an empty string if
            // nothing was built.
            if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Becomes true as soon as either child is dirty or a custom field exists.
            return ToHashtable(highcharts).Count > 0;
        }
        
        
    }
}
