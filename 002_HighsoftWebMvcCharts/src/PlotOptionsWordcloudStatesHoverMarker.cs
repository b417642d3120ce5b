using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesHoverMarker : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudStatesHoverMarker()
        {
            this.Enabled = this.Enabled_DefaultValue =(bool?)null;
            this.EnabledThreshold = this.EnabledThreshold_DefaultValue =(double?)2;
            // FillColor is an object, so != compares references, and with a null default any
            // assigned value is written.
            this.FillColor = this.FillColor_DefaultValue =(object)null;
            this.Height = this.Height_DefaultValue =(double?)null;
            // String comparison is by content and is case-sensitive, so "#FFFFFF" differs from
            // this default and is written.
            this.LineColor = this.LineColor_DefaultValue ="#ffffff";
            // A LineWidth of 0 is skipped, while 1 adds lineWidth 1.
            this.LineWidth = this.LineWidth_DefaultValue =(double?)0;
            // Radius 4 and EnabledThreshold 2 are left out when untouched, and setting either to
            // null writes an explicit null entry.
            this.Radius = this.Radius_DefaultValue =(double?)4;
            this.Width = this.Width_DefaultValue =(double?)null;
            this.CustomFields = new Hashtable();
        }


        


        
        public  bool?  Enabled { get; set; }
        private  bool?  Enabled_DefaultValue { get; set; }
        
        public  double?  EnabledThreshold { get; set; }
        private  double?  EnabledThreshold_DefaultValue { get; set; }
        
        public  object  FillColor { get; set; }
        private  object  FillColor_DefaultValue { get; set; }
        
        public  double?  Height { get; set; }
        private  double?  Height_DefaultValue { get; set; }
        
        public  string LineColor { get; set; }
        private  string LineColor_DefaultValue { get; set; }
        
        public  double?  LineWidth { get; set; }
        private  double?  LineWidth_DefaultValue { get; set; }
        
        public  double?  Radius { get; set; }
        private  double?  Radius_DefaultValue { get; set; }
        
        public  double?  Width { get; set; }
        private  double?  Width_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Later edits are ignored once the cache has entries.
            if (h.Count > 0)
            {
                return h;
            }
            
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled);  }
            if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue) { h.Add("enabledThreshold", this.EnabledThreshold);  }
            if (this.FillColor != this.FillColor_DefaultValue) { h.Add("fillColor", this.FillColor); }
            if (this.Height != this.Height_DefaultValue) { h.Add("height", this.Height);  }
            if (this.LineColor != this.LineColor_DefaultValue) { h.Add("lineColor", this.LineColor);  }
            if (this.LineWidth != this.LineWidth_DefaultValue) { h.Add("lineWidth", this.LineWidth);  }
            if (this.Radius != this.Radius_DefaultValue) { h.Add("radius", this.Radius);  }
            if (this.Width != this.Width_DefaultValue) { h.Add("width", this.Width);  }
              if (CustomFields.Count > 0)
              {
                  foreach (object key in CustomFields.Keys)
                  {
                      // A custom "radius" is dropped whenever Radius differs from 4, because the
                      // named option takes that key first.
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
            // Fills the cache as a side effect.
            return ToHashtable(highcharts).Count>0;

        }
    }
}
