using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo, or rapid volume fluctuation, for the speech event.
    /// </summary>
    public class PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// The built options are cached here after the first non-empty build and never refreshed.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremolo()
        {
			// The child objects are the defaults by reference. Replacing them is not detected
			// directly; only a child's own IsDirty decides whether it appears.
			this.Depth = Depth_DefaultValue = new PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloDepth();
			this.Speed = Speed_DefaultValue = new PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloSpeed();
			CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Mapping for the tremolo depth.
        ///
        /// The tremolo depth allows varying the depth (or
        /// intensity) of the volume tremolo. The depth is mapped to values in the
        /// given chart using `pointMapping.x` and `pointMapping.y`.
        /// </summary>
        public PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
			private PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Mapping for the tremolo speed.
        ///
        /// The tremolo speed allows varying the speed (or
        /// frequency) of the volume tremolo. The speed is mapped to values in
        /// the given chart using `pointMapping.x` and `pointMapping.y`.
        /// </summary>
        public PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
			private PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once built, nested changes made later are ignored too, even if a child's own table
            // would change.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Depth
            if (Depth.IsDirty(highcharts)) {
                // The child's cached table is stored by reference, not copied.
                this.h.Add("depth", Depth.ToHashtable(highcharts));
            }
			// Speed
            if (Speed.IsDirty(highcharts)) {
                this.h.Add("speed", Speed.ToHashtable(highcharts));
            }
			// Custom keys only add entries. A custom "depth" or "speed" is dropped when the child
			// of the same name is emitted.
			if (CustomFields.Count > 0)
    		{
        		foreach (var key in CustomFields.Keys)
            	{
                	if (!this.h.ContainsKey(key))
                	{
						this.h.Add(key, CustomFields[key]);
                	}
            	}
    		}
			
			return this.h;
        }

        /// <summary>
        /// Outputs the cached table only, so ToHashtable has to run first.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // The parent uses this to decide whether to nest this object, and it caches the table
            // as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
