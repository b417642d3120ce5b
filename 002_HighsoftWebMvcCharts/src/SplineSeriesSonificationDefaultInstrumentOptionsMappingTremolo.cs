namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Tremolo is a musical effect that makes the sound appear to waver in loudness and also sometimes in pitch..
    /// </summary>
    public class SplineSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cache of the nested option tables; returned unchanged once filled.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Defaults hold the same instances as Depth and Speed; dirtiness is decided by the child's
        /// own content, not by reference.
        /// </summary>
        private SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        
        
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            this.Depth = this.Depth_DefaultValue = (new SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth());
            this.Speed = this.Speed_DefaultValue = (new SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed());
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Tremolo depth is the intensity of the effect, ranging from 0 to 1. The effect is at its maximum when depth is 1, at its minimum when depth is 0.
        /// </summary>
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        
        /// <summary>
        /// Tremolo speed is the frequency of the variations, measured in Hz.
        /// </summary>
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // A child is nested only when it has entries, so untouched children produce no "depth"
            // key.
            if (Depth.IsDirty(highcharts))
            {
                // The child's cached table is stored, so later edits to that child are not
                // reflected here.
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            
            // Custom keys named "depth" or "speed" are ignored when the typed child was already
            // emitted.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
                {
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
