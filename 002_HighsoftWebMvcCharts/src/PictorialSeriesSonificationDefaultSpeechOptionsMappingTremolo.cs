using System.Collections;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
    public class PictorialSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Built table, returned unchanged by ToHashtable once it holds any entry.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Fresh children carry no entries, so a new tremolo mapping produces an empty table
            // and is left out by whatever checks its IsDirty.
            this.Depth = this.Depth_DefaultValue = new PictorialSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PictorialSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            
            this.CustomFields = new Hashtable();
        }
        
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private PictorialSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private PictorialSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // Depth and Speed must be non-null, because their IsDirty is called without a check.
            if (this.Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            
            // Example: Speed has entries and CustomFields holds "speed" and "x". The result takes
            // "speed" from the child and "x" from the custom fields.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        
        /// <summary>
        /// Returns an empty string while the cache is empty, that is, before a ToHashtable or
        /// IsDirty call found content.
        /// </summary>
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
