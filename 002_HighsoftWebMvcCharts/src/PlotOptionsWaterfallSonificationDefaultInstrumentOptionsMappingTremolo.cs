/*
 * Represents tremolo mapping settings made of two nested objects, Depth and Speed, plus custom
 * fields. ToHashtable adds each nested object's table under its key only when that object reports
 * itself dirty, so an untouched child contributes nothing. The combined table h is cached for
 * later calls and for ToJSON.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Each property and its default hold the same fresh instance. A child is written only
            // through its own dirtiness check; no reference comparison against the default is
            // made.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();
        }

        public PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        public PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Depth.IsDirty already builds and caches the child's table, so the ToHashtable call
            // inside returns that same table instead of building a second one.
            if (Depth.IsDirty(highcharts)) 
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts)) 
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }


            
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys named depth or speed are dropped when the nested object already
                    // supplied them.
                    if(!(this.h.ContainsKey(key)))
                    { 
                        this.h.Add(key, CustomFields[key]); 
                    }
                }
            }
            
            return h;

        }

        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            
            return "";

        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
