/*
 * Builds a key-value table for one pitch-mapping option set. The table holds only the values that
 * differ from the defaults set in the constructor, plus extra keys from CustomFields. ToHashtable
 * fills the shared field h once and returns it on later calls. IsDirty reports whether that table
 * has entries. ToJSON serializes h as it stands, so it returns an empty string until ToHashtable
 * or IsDirty has filled it.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Output cache. Once it holds any entry, ToHashtable returns it unchanged, so property
        /// changes made after that point are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationContextTracksMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference, so it is written only when replaced by another list
            // instance. Adding items to this default list leaves it unwritten.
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

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Without this early return, a second call would Add "mapTo" or the other keys again,
            // and Hashtable.Add throws on a duplicate key.
            if (h.Count > 0)
            {
                return h;
            }

            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }

            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // Typed properties are added first, so a CustomFields key that matches one of them is
            // skipped and the typed value wins. CustomFields must not be null here.
            if (CustomFields.Count > 0) {
                 foreach(object key in CustomFields.Keys) {
                     if(!h.ContainsKey(key)) {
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
