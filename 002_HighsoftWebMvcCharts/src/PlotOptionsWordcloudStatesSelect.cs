using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesSelect : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudStatesSelect()
        {
            this.Animation = this.Animation_DefaultValue =(Animation)new Animation();
            // AnimationBool, like LineWidth, starts null, so setting either one writes it.
            this.AnimationBool = this.AnimationBool_DefaultValue =(bool?)null;
            this.Enabled = this.Enabled_DefaultValue =(bool?)true;
            this.Halo = this.Halo_DefaultValue =(PlotOptionsWordcloudStatesSelectHalo)new PlotOptionsWordcloudStatesSelectHalo();
            this.LineWidth = this.LineWidth_DefaultValue =(double?)null;
            // LineWidthPlus 1 is left out, while 2 writes lineWidthPlus 2.
            this.LineWidthPlus = this.LineWidthPlus_DefaultValue =(double?)1;
            this.Marker = this.Marker_DefaultValue =(PlotOptionsWordcloudStatesSelectMarker)new PlotOptionsWordcloudStatesSelectMarker();
            this.CustomFields = new Hashtable();
        }


        


        
        public  Animation  Animation { get; set; }
        private  Animation  Animation_DefaultValue { get; set; }
        
        public  bool?  AnimationBool { get; set; }
        private  bool?  AnimationBool_DefaultValue { get; set; }
        
        public  bool?  Enabled { get; set; }
        private  bool?  Enabled_DefaultValue { get; set; }
        
        public  PlotOptionsWordcloudStatesSelectHalo  Halo { get; set; }
        private  PlotOptionsWordcloudStatesSelectHalo  Halo_DefaultValue { get; set; }
        
        public  double?  LineWidth { get; set; }
        private  double?  LineWidth_DefaultValue { get; set; }
        
        public  double?  LineWidthPlus { get; set; }
        private  double?  LineWidthPlus_DefaultValue { get; set; }
        
        public  PlotOptionsWordcloudStatesSelectMarker  Marker { get; set; }
        private  PlotOptionsWordcloudStatesSelectMarker  Marker_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cached table is returned untouched, so changes after the first non-empty build
            // are not written.
            if (h.Count > 0)
            {
                return h;
            }
            
            if (this.Animation.IsDirty(highcharts)) { h.Add("animation", this.Animation.ToHashtable(highcharts)); }
            // If Animation is dirty as well, this replaces its "animation" entry.
            if (this.AnimationBool != this.AnimationBool_DefaultValue) {  h["animation"] = this.AnimationBool; }
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled);  }
            // Halo and Marker are nested only when their own IsDirty reports true, so whether
            // these entries appear depends wholly on those objects.
            if (this.Halo.IsDirty(highcharts)) { h.Add("halo", this.Halo.ToHashtable(highcharts)); }
            if (this.LineWidth != this.LineWidth_DefaultValue) { h.Add("lineWidth", this.LineWidth);  }
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue) { h.Add("lineWidthPlus", this.LineWidthPlus);  }
            if (this.Marker.IsDirty(highcharts)) { h.Add("marker", this.Marker.ToHashtable(highcharts)); }
              if (CustomFields.Count > 0)
              {
                  foreach (object key in CustomFields.Keys)
                  {
                      // Custom keys cannot override named ones, so a custom "enabled" is skipped
                      // whenever Enabled differs from true.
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
            // Calling this fills the cache that ToJSON then serializes.
            return ToHashtable(highcharts).Count>0;

        }
    }
}
