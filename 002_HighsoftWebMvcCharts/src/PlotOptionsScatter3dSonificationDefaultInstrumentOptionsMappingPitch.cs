/*
 * Maps a point property to pitch for the instrument and emits only the settings that differ from
 * the values set in the constructor, plus any CustomFields. Each property keeps a private twin
 * that holds its default, and ToHashtable compares the two to decide which keys to write. The
 * result is cached in h for IsDirty and ToJSON.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts {
    public class PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingPitch : BaseObject {

        private Hashtable h = new Hashtable();
        public PlotOptionsScatter3dSonificationDefaultInstrumentOptionsMappingPitch() {
            // Assigning each public value and its default from one literal makes them start equal,
            // so an untouched options object serializes to nothing.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
    
        override internal Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }        
            // String != compares contents, so setting MapTo back to "y" omits it again, while null
            // differs from the default and is written as a null value.
            if ( MapTo != MapTo_DefaultValue ) {
                h.Add("mapTo", MapTo);
            }
            if ( Max != Max_DefaultValue ) {
                h.Add("max", Max);
            }
            if ( Min != Min_DefaultValue ) {
                h.Add("min", Min);
            }
            // The list is compared by reference, so any other list instance is written, even an
            // empty one, while the default instance never is.
            if ( Scale != Scale_DefaultValue ) {
                h.Add("scale", Scale);
            }
            if ( Within != Within_DefaultValue ) {
                h.Add("within", Within);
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
