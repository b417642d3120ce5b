/*
 * Produces the connector style entries that differ from the constructor defaults, merged with
 * custom entries, as a cached Hashtable that ToJSON serializes once built. The on-point parent
 * reads it through IsDirty and then ToHashtable, and both calls return the same cached table.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramidOnPointConnectorOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPyramidOnPointConnectorOptions()
        {
            // Dashstyle and its default start as the same empty Hashtable instance.
            this.Dashstyle = Dashstyle_DefaultValue = new System.Collections.Hashtable();
            this.Stroke = Stroke_DefaultValue = "";
            // Width starts at 1, unlike the other members, so 1 is treated as unset.
            this.Width = Width_DefaultValue = 1;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public System.Collections.Hashtable Dashstyle { get; set; }
        
        private System.Collections.Hashtable Dashstyle_DefaultValue { get; set; }
        
        public string Stroke { get; set; }
        
        private string Stroke_DefaultValue { get; set; }
        
        public double? Width { get; set; }
        
        private double? Width_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Hashtable != compares references: entries added to the existing Dashstyle table keep
            // it equal to the default and leave it out, while assigning any other table, even an
            // empty one, writes it.
            if (this.Dashstyle != this.Dashstyle_DefaultValue)
            {
                this.h.Add("dashstyle", this.Dashstyle);
            }
            // Stroke "" is skipped; null differs from "" and is written as a null entry.
            if (this.Stroke != this.Stroke_DefaultValue)
            {
                this.h.Add("stroke", this.Stroke);
            }
            // Width = 1 adds nothing, Width = 2 adds "width": 2, and null is written because it
            // differs from 1.
            if (this.Width != this.Width_DefaultValue)
            {
                this.h.Add("width", this.Width);
            }
            // Custom keys are added only where no property above already wrote the same key.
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
