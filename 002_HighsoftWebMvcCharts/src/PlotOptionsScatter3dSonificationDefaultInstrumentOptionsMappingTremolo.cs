/*
 * Groups the depth and speed child options of a tremolo mapping and writes each one as a nested
 * table only when that child has content. Both children are created in the constructor and must
 * not be replaced with null, since IsDirty is called on them without a check. IsDirty on a child
 * builds and caches its table, so the ToHashtable call that follows returns that same table.
 * CustomFields are added last and cannot overwrite the depth or speed keys.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    public class PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject {

        private Hashtable h = new Hashtable();
        public PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingTremolo() {
            Depth = Depth_DefaultValue = new PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        public PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
    
        override internal Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }        
            // For example, adding one entry to Depth.CustomFields makes Depth dirty, so h gets a
            // "depth" key holding that one-entry table, while an untouched Speed adds nothing.
            if (Depth.IsDirty(highcharts) ) {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts) ) {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            if(CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        
        override internal string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }              
            return "";
        }

        override internal bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
