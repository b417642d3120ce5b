/*
 * Turns any CustomFields entries into the table that parent options embed for this node.
 * ToHashtable copies them once into the cached table h, and IsDirty calls it and tests for
 * entries. ToJSON reads h without filling it, so it returns an empty string until one of them has
 * run.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    public class PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject {

        private Hashtable h = new Hashtable();
        public PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingLowpassResonance() {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }
    
        override internal Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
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
            // The empty string also covers the case where CustomFields was empty.
            return "";
        }

        override internal bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
