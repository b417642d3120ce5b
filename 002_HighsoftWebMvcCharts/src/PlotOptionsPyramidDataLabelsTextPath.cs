/*
 * Collects the text-path settings that were changed from their defaults into a cached Hashtable,
 * merges custom entries after them, and serializes that cache to JSON. IsDirty builds the cache as
 * a side effect, and ToJSON returns an empty string until a build has added something.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramidDataLabelsTextPath : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPyramidDataLabelsTextPath()
        {
            this.Attributes = Attributes_DefaultValue = null;
            this.Enabled = Enabled_DefaultValue = false;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public object Attributes { get; set; }
        
        private object Attributes_DefaultValue { get; set; }
        
        public bool? Enabled { get; set; }
        
        private bool? Enabled_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Attributes is an object, so != compares references: any assigned object, even an
            // empty one, counts as changed, and only null matches the default.
            if (this.Attributes != this.Attributes_DefaultValue)
            {
                this.h.Add("attributes", this.Attributes);
            }
            // Enabled defaults to false; true is written, and so is null, because null is not
            // equal to false in a lifted comparison.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            // Keys already written by the two properties above take precedence over custom entries
            // with the same key.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        /// <summary>
        /// Returns "" when no build has run yet or when nothing differed from the defaults.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
