using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesHoverHalo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudStatesHoverHalo()
        {
            // Attributes is typed object, so the check below compares references against null, and
            // any non-null value is written whatever it holds.
            this.Attributes = this.Attributes_DefaultValue =(object)null;
            this.Opacity = this.Opacity_DefaultValue =(double?)null;
            // Size defaults to 10, while Opacity defaults to null, so any opacity, even 0, is
            // written.
            this.Size = this.Size_DefaultValue =(double?)10;
            this.CustomFields = new Hashtable();
        }


        


        public  object  Attributes { get; set; }
        private  object  Attributes_DefaultValue { get; set; }
        
        public  double?  Opacity { get; set; }
        private  double?  Opacity_DefaultValue { get; set; }
        
        public  double?  Size { get; set; }
        private  double?  Size_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the filled cache means the first non-empty build fixes the output for this
            // instance.
            if (h.Count > 0)
            {
                return h;
            }
            
            if (this.Attributes != this.Attributes_DefaultValue) { h.Add("attributes", this.Attributes); }
            if (this.Opacity != this.Opacity_DefaultValue) { h.Add("opacity", this.Opacity);  }
            if (this.Size != this.Size_DefaultValue) { h.Add("size", this.Size);  }
              if (CustomFields.Count > 0)
              {
                  foreach (object key in CustomFields.Keys)
                  {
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
