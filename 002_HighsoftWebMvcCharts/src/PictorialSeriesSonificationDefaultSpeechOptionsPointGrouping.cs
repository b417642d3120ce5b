using System.Collections;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
    public class PictorialSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PictorialSeriesSonificationDefaultSpeechOptionsPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = PictorialSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            // Enabled and GroupTimespan are nullable. Null differs from these defaults, so
            // assigning null writes an explicit null instead of omitting the key.
            this.Enabled = this.Enabled_DefaultValue = new bool?(true);
            // Example: GroupTimespan 15 equals the default and is left out, while 20 is written as
            // "groupTimespan": 20.
            this.GroupTimespan = this.GroupTimespan_DefaultValue = (double) 15;
            this.Prop = this.Prop_DefaultValue = "y";
            
            this.CustomFields = new Hashtable();
        }
        
        public PictorialSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PictorialSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // The enum is written by name: ToString gives the member name, which goes through
            // highcharts.FirstCharacterToLower before being stored.
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Example: Enabled = false is written as "enabled": false, while Enabled = true
            // matches the default and is skipped.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }
            
            // A custom entry only fills a key the typed options did not write. For example,
            // CustomFields["prop"] is dropped when Prop was changed from "y".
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
        /// Gives an empty string until ToHashtable or IsDirty has filled the cache.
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
