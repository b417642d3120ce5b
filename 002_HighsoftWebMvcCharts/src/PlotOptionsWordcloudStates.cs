using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStates : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudStates()
        {
            // Each property and its default twin start as the same instance, but the check below
            // asks the child's IsDirty rather than comparing references, so replacing a child with
            // a fresh default object still writes nothing.
            this.Hover = this.Hover_DefaultValue =(PlotOptionsWordcloudStatesHover)new PlotOptionsWordcloudStatesHover();
            this.Inactive = this.Inactive_DefaultValue =(PlotOptionsWordcloudStatesInactive)new PlotOptionsWordcloudStatesInactive();
            this.Normal = this.Normal_DefaultValue =(PlotOptionsWordcloudStatesNormal)new PlotOptionsWordcloudStatesNormal();
            this.Select = this.Select_DefaultValue =(PlotOptionsWordcloudStatesSelect)new PlotOptionsWordcloudStatesSelect();
            this.CustomFields = new Hashtable();
        }


        


        
        public  PlotOptionsWordcloudStatesHover  Hover { get; set; }
        private  PlotOptionsWordcloudStatesHover  Hover_DefaultValue { get; set; }
        
        public  PlotOptionsWordcloudStatesInactive  Inactive { get; set; }
        private  PlotOptionsWordcloudStatesInactive  Inactive_DefaultValue { get; set; }
        
        public  PlotOptionsWordcloudStatesNormal  Normal { get; set; }
        private  PlotOptionsWordcloudStatesNormal  Normal_DefaultValue { get; set; }
        
        public  PlotOptionsWordcloudStatesSelect  Select { get; set; }
        private  PlotOptionsWordcloudStatesSelect  Select_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cache is returned without asking the children again.
            if (h.Count > 0)
            {
                return h;
            }
            
            // IsDirty has already filled the child's cache, so the ToHashtable call that follows
            // returns that same table and it is nested by reference.
            if (this.Hover.IsDirty(highcharts)) { h.Add("hover", this.Hover.ToHashtable(highcharts)); }
            if (this.Inactive.IsDirty(highcharts)) { h.Add("inactive", this.Inactive.ToHashtable(highcharts)); }
            if (this.Normal.IsDirty(highcharts)) { h.Add("normal", this.Normal.ToHashtable(highcharts)); }
            if (this.Select.IsDirty(highcharts)) { h.Add("select", this.Select.ToHashtable(highcharts)); }
              if (CustomFields.Count > 0)
              {
                  foreach (object key in CustomFields.Keys)
                  {
                      // Custom keys never replace a nested state; for example, a custom "hover" is
                      // skipped once Hover is dirty.
                      if (!h.ContainsKey(key)){
                          h.Add(key, CustomFields[key]);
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
            return "";




        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count>0;

        }
    }
}
