/*
 * Converts the pitch mapping settings into a Hashtable holding only the values that differ from
 * the defaults set in the constructor, plus CustomFields entries whose keys are not already taken.
 * The table is built into the shared field h on the first call that yields an entry and is reused
 * after that. IsDirty triggers that build, and ToJSON serializes h without building it.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public string MapTo{ get; set; }
        private string MapTo_DefaultValue{ get; set; }
        public string Max{ get; set; }
        private string Max_DefaultValue{ get; set; }
        public string Min{ get; set; }
        private string Min_DefaultValue{ get; set; }
        public System.Collections.Generic.List<System.Double> Scale{ get; set; }
        private System.Collections.Generic.List<System.Double> Scale_DefaultValue{ get; set; }
        public string Within{ get; set; }
        private string Within_DefaultValue{ get; set; }
                /// <summary>
                /// Each public property and its private _DefaultValue twin start with the same
                /// value, which is what ToHashtable compares against; for example, leaving Max at
                /// "c6" omits "max", while setting it to "c5" writes "max": "c5".
                /// </summary>
                public CylinderSeriesSonificationContextTracksMappingPitch()
        {
                        this.MapTo = this.MapTo_DefaultValue = "y";
                    this.Max = this.Max_DefaultValue = "c6";
                    this.Min = this.Min_DefaultValue = "c2";
                    this.Scale = this.Scale_DefaultValue = new System.Collections.Generic.List<System.Double>();
                    this.Within = this.Within_DefaultValue = "yAxis";
                                                                    
            this.CustomFields = new System.Collections.Hashtable();
        }

        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Strings compare by value here, so assigning an equal string counts as unchanged.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo);
            }
                        if (Max != Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
                        if (Min != Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
                        // Scale is compared by reference, so adding numbers to the default list
                        // leaves "scale" out, while assigning any other list, even an empty one,
                        // writes it.
                        if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }
                        if (Within != Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }
                            
            // Typed properties are added first, so a custom field with the same key as one of them
            // is skipped.
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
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
            else
                return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }   
}
