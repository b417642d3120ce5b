using System.Collections;
using System.Collections.Generic;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
    public class PictorialSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Each public property and its private default start equal, so every check below is
            // false on a new object and IsDirty reports false.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            
            this.CustomFields = new Hashtable();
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
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // Example: setting Max to "c5" adds "max": "c5", while setting it back to "c6" omits
            // it, because string != compares text, not instances.
            if (this.MapTo != this.MapTo_DefaultValue)
            {
                this.h.Add("mapTo", this.MapTo);
            }
            if (this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", this.Max);
            }
            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }
            // Comparing List references means that adding numbers to the list created in the
            // constructor keeps Scale equal to its default and omits "scale". Assigning any other
            // list, even an empty one, writes it.
            if (this.Scale != this.Scale_DefaultValue)
            {
                this.h.Add("scale", this.Scale);
            }
            if (this.Within != this.Within_DefaultValue)
            {
                this.h.Add("within", this.Within);
            }
            
            // Custom entries fill only keys not written above: CustomFields["min"] is ignored when
            // Min changed, but used when Min kept its default.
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
        /// Returns an empty string until ToHashtable or IsDirty has produced a non-empty table.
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
