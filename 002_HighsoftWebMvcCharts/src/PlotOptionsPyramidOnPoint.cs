/*
 * Assembles on-point options by nesting the Hashtables of its connector and position children
 * beside its own id, keeping only parts that differ from the defaults. Each child is first asked
 * IsDirty, which builds and caches the child's table. The next ToHashtable call on that child
 * returns the same cached instance, which the parent then stores. The parent caches its own result
 * in h, and ToJSON serializes it only after a build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramidOnPoint : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPyramidOnPoint()
        {
            // Children are created here so ToHashtable can call IsDirty on them directly;
            // assigning null to ConnectorOptions or Position makes ToHashtable throw
            // NullReferenceException.
            this.ConnectorOptions = ConnectorOptions_DefaultValue = new PlotOptionsPyramidOnPointConnectorOptions();
            this.Id = Id_DefaultValue = "";
            this.Position = Position_DefaultValue = new PlotOptionsPyramidOnPointPosition();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public PlotOptionsPyramidOnPointConnectorOptions ConnectorOptions { get; set; }
        
        private PlotOptionsPyramidOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }
        
        public string Id { get; set; }
        
        private string Id_DefaultValue { get; set; }
        
        public PlotOptionsPyramidOnPointPosition Position { get; set; }
        
        private PlotOptionsPyramidOnPointPosition Position_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Children are judged by their content, not by reference, so a replacement
            // ConnectorOptions left at its defaults still adds nothing.
            if (this.ConnectorOptions.IsDirty(highcharts))
            {
                this.h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
            }
            // Id is compared by value; "" is skipped and null is written.
            if (this.Id != this.Id_DefaultValue)
            {
                this.h.Add("id", this.Id);
            }
            if (this.Position.IsDirty(highcharts))
            {
                this.h.Add("position", this.Position.ToHashtable(highcharts));
            }
            // A custom "position" or "connectorOptions" entry is used only when the matching child
            // had nothing to add.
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
