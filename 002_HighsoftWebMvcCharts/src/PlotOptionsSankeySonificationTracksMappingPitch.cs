/*
 * Produces the pitch mapping table from five scalar options plus custom fields. The constructor
 * records a default for each option. ToHashtable emits only those that differ from the default,
 * then adds custom fields. The first non-empty table is cached in h, and the parent nests it under
 * "pitch".
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    
    public class PlotOptionsSankeySonificationTracksMappingPitch: BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsSankeySonificationTracksMappingPitch()
        {
            // Each string option is stored as both its value and its default, so a new instance
            // emits nothing.
            string MapTo = this.MapTo_DefaultValue = "y";
            this.MapTo = MapTo;
            string Max = this.Max_DefaultValue = "c6";
            this.Max = Max;
            string Min = this.Min_DefaultValue = "c2";
            this.Min = Min;
            // Scale is compared by reference, not by content. Assigning any new list, even an
            // empty one, emits "scale", while adding items to the default list in place leaves the
            // reference unchanged and emits nothing.
            List<double> Scale = this.Scale_DefaultValue = new System.Collections.Generic.List<double>();
            this.Scale = Scale;
            string Within = this.Within_DefaultValue = "yAxis";
            this.Within = Within;
            this.CustomFields = new System.Collections.Hashtable();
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

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }
            // String != compares text, so assigning "y" again counts as unchanged, and "x" emits
            // "mapTo": "x".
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
            if (this.Scale != this.Scale_DefaultValue)
            {
                this.h.Add("scale", this.Scale);
            }
            if (this.Within != this.Within_DefaultValue)
            {
                this.h.Add("within", this.Within);
            }
            // A custom field can add keys but cannot replace mapTo, max, min, scale or within once
            // they are written.
            if (this.CustomFields.Count > 0)
            {
                foreach (var Field in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(Field))
                    {
                        this.h.Add(Field, this.CustomFields[Field]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Reads only the cache, so ToHashtable or IsDirty must run first for any JSON to come out.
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
