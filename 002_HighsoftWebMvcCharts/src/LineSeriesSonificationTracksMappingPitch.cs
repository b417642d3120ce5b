/*
 * Describes how data values are mapped to pitch and writes only fields changed from the
 * constructor defaults, plus custom fields, into a table cached in h. The string fields are
 * compared by value, while the Scale list is compared by reference. ToJSON serializes only that
 * cache, so a build through ToHashtable or IsDirty must come first.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationTracksMappingPitch:BaseObject
    {

        private Hashtable h = new Hashtable();

        public string MapTo {get;set;}
        private string MapTo_DefaultValue {get;set;}

        public string Max {get;set;}
        private string Max_DefaultValue {get;set;}

        public string Min {get;set;}
        private string Min_DefaultValue {get;set;}

        public List<double> Scale {get;set;}
        private List<double> Scale_DefaultValue {get;set;}

        public string Within {get;set;}
        private string Within_DefaultValue {get;set;}
    
        public Hashtable CustomFields {get; set;}
        internal override Hashtable ToHashtable(Highcharts highcharts){

            if(h.Count>0){
                return h;
            }

            // MapTo, Max, Min and Within use string value equality, so setting one back to the
            // same text as its default writes nothing.
            if(this.MapTo != this.MapTo_DefaultValue){
                h.Add("mapTo",this.MapTo);
            }
            
            if(this.Max != this.Max_DefaultValue){
                h.Add("max",this.Max);
            }
            
            if(this.Min != this.Min_DefaultValue){
                h.Add("min",this.Min);
            }
            
            // Reference comparison: assigning any new list writes it, even an empty one, while
            // adding numbers to the default list in place keeps it equal to the default and
            // unwritten.
            if(this.Scale!=this.Scale_DefaultValue){
                // The list object itself is stored, so the serialized scale reflects its contents
                // at the time ToJSON runs.
                h.Add("scale",this.Scale);
            }
            
            if(this.Within != this.Within_DefaultValue){
                h.Add("within",this.Within);
            }

            // Custom keys such as "min" are skipped when the typed field already wrote them.
            if(CustomFields.Count>0){
                foreach(var key in CustomFields.Keys){
                    if(!h.ContainsKey(key)){
                        h.Add(key,CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count>0){
                return JsonConvert.SerializeObject(h);
            }else{
                return "";
            }
        }
        internal override bool IsDirty(Highcharts highcharts){
            return ToHashtable(highcharts).Count>0;
        }
        
        public LineSeriesSonificationTracksMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";

            this.Max = this.Max_DefaultValue = "c6";

            this.Min = this.Min_DefaultValue = "c2";

            // Each instance gets its own list, which the reference comparison in ToHashtable
            // checks against.
            this.Scale = this.Scale_DefaultValue = new List<double>();

            this.Within = this.Within_DefaultValue = "yAxis";

            CustomFields = new Hashtable();
}
                }
}
