/*
 * Builds a Hashtable holding only the filter settings that differ from their constructor defaults,
 * plus any custom entries, and turns it into JSON. ToHashtable fills the private cache h, and
 * IsDirty reports whether that cache ended up with any entries. ToJSON serializes only what the
 * cache already holds, so ToHashtable or IsDirty must run before it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramidDataLabelsFilter : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods; ToJSON reads it but never fills it.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPyramidDataLabelsFilter()
        {
            this.Operator = Operator_DefaultValue = "";
            this.Property = Property_DefaultValue = "";
            this.Value = Value_DefaultValue = null;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public string Operator { get; set; }
        
        private string Operator_DefaultValue { get; set; }
        
        public string Property { get; set; }
        
        private string Property_DefaultValue { get; set; }
        
        public double? Value { get; set; }
        
        private double? Value_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry it is returned as is, so properties changed after the first
            // non-empty build are not picked up by later calls.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // String != compares by value, so "" is skipped, while null differs from "" and is
            // written as a null entry.
            if (this.Operator != this.Operator_DefaultValue)
            {
                this.h.Add("operator", this.Operator);
            }
            if (this.Property != this.Property_DefaultValue)
            {
                this.h.Add("property", this.Property);
            }
            // Lifted comparison: Value = 0 is written because 0 differs from the null default.
            if (this.Value != this.Value_DefaultValue)
            {
                this.h.Add("value", this.Value);
            }
            // A custom key is copied only when no property above already wrote it, so the
            // properties win on a clash.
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
