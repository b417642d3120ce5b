/*
 * Holds five pitch mapping settings plus custom fields and converts them into a hashtable that
 * keeps only values differing from their defaults, then into JSON. The constructor stores each
 * default beside its property so that ToHashtable can compare the two. Custom keys are added after
 * the typed ones. ToJSON serializes the cached table h that ToHashtable or IsDirty filled.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = @"y";
            this.Max = this.Max_DefaultValue = @"c6";
            this.Min = this.Min_DefaultValue = @"c2";
            this.Scale = this.Scale_DefaultValue = new System.Collections.Generic.List<double>();
            this.Within = this.Within_DefaultValue = @"yAxis";
            this.CustomFields = new System.Collections.Hashtable();
        }

        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        public System.Collections.Generic.List<double> Scale { get; set; }
        private System.Collections.Generic.List<double> Scale_DefaultValue { get; set; }

        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // String properties compare by value, so setting MapTo back to the text it started
            // with leaves mapTo out.
            if (MapTo != MapTo_DefaultValue) { h.Add("mapTo", MapTo); }

            if (Max != Max_DefaultValue) { h.Add("max", Max); }

            if (Min != Min_DefaultValue) { h.Add("min", Min); }

            // The list compares by reference. A newly assigned list, even an empty one, is written
            // as scale, while values added to the default list leave scale out.
            if (Scale != Scale_DefaultValue) { h.Add("scale", Scale); }

            if (Within != Within_DefaultValue) { h.Add("within", Within); }


            
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key matching a typed key such as max is skipped, so the typed value
                    // wins.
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
