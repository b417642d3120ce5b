#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Tremolo is a repetitive, either tonal or chordal change in pitch or
    /// tone. In Higcharts sonification, tremolo
    /// affects the playback of a sound.
    /// </summary>
    public class PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. The first non-empty build is returned as is, so changes
        /// to Depth or Speed made afterwards are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Depth and Speed start as fresh child objects that are shared with their default slots.
        /// ToHashtable asks the children whether they are dirty rather than comparing them to these
        /// slots.
        /// </summary>
        public PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremolo()
        {
            this.Depth = this.Depth_DefaultValue = new PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// Sets the the Tremor depth
		/// </summary>
        public PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        
        /// <summary>
		/// Sets the the Tremor speed
		/// </summary>
        public PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        /// <summary>
        /// Nests each dirty child table under its JSON key. For example, a Depth that holds one
        /// custom field yields {"depth": {...}}, while a clean Speed is left out.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			if (this.h.Count > 0)
            {
                return this.h;
            }
			
			// IsDirty fills the child's cache, so the following ToHashtable call returns that same
			// cached table.
			if (this.Depth.IsDirty(highcharts))
			{
				h.Add("depth", Depth.ToHashtable(highcharts));
			}
			if (this.Speed.IsDirty(highcharts))
			{
				h.Add("speed", Speed.ToHashtable(highcharts));
			}
			// Custom keys never replace "depth" or "speed" once those have been written.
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
        /// Empty string unless ToHashtable has already cached at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
        }



        /// <summary>
        /// Dirty when either child is dirty or a custom field exists. The table is cached as a side
        /// effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
