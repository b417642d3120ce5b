using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudStatesHover()
        {
            this.Animation = this.Animation_DefaultValue =(Animation)new Animation();
            // With a null default, setting either true or false here counts as a change and is
            // written.
            this.AnimationBool = this.AnimationBool_DefaultValue =(bool?)null;
            this.Enabled = this.Enabled_DefaultValue =(bool?)true;
            this.Halo = this.Halo_DefaultValue =(PlotOptionsWordcloudStatesHoverHalo)new PlotOptionsWordcloudStatesHoverHalo();
            this.LineWidth = this.LineWidth_DefaultValue =(double?)null;
            // LineWidthPlus defaults to 1, so only other values, or null, are written.
            this.LineWidthPlus = this.LineWidthPlus_DefaultValue =(double?)1;
            this.Marker = this.Marker_DefaultValue =(PlotOptionsWordcloudStatesHoverMarker)new PlotOptionsWordcloudStatesHoverMarker();
            this.CustomFields = new Hashtable();
        }


        


        
        public  Animation  Animation { get; set; }
        private  Animation  Animation_DefaultValue { get; set; }
        
        public  bool?  AnimationBool { get; set; }
        private  bool?  AnimationBool_DefaultValue { get; set; }
        
        public  bool?  Enabled { get; set; }
        private  bool?  Enabled_DefaultValue { get; set; }
        
        public  PlotOptionsWordcloudStatesHoverHalo  Halo { get; set; }
        private  PlotOptionsWordcloudStatesHoverHalo  Halo_DefaultValue { get; set; }
        
        public  double?  LineWidth { get; set; }
        private  double?  LineWidth_DefaultValue { get; set; }
        
        public  double?  LineWidthPlus { get; set; }
        private  double?  LineWidthPlus_DefaultValue { get; set; }
        
        public  PlotOptionsWordcloudStatesHoverMarker  Marker { get; set; }
        private  PlotOptionsWordcloudStatesHoverMarker  Marker_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache is returned as is, so nested objects changed afterwards are not read
            // again.
            if (h.Count > 0)
            {
                return h;
            }
            
            // For example, a dirty Animation alone writes its table under "animation", and
            // AnimationBool false alone writes animation false.
            if (this.Animation.IsDirty(highcharts)) { h.Add("animation", this.Animation.ToHashtable(highcharts)); }
            // If Animation is dirty and AnimationBool is also non-default, the boolean value
            // replaces the object form under the "animation" key.
            if (this.AnimationBool != this.AnimationBool_DefaultValue) {  h["animation"] = this.AnimationBool; }
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled);  }
            if (this.Halo.IsDirty(highcharts)) { h.Add("halo", this.Halo.ToHashtable(highcharts)); }
            // LineWidth starts null, so any number set here is written, while null is skipped.
            if (this.LineWidth != this.LineWidth_DefaultValue) { h.Add("lineWidth", this.LineWidth);  }
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue) { h.Add("lineWidthPlus", this.LineWidthPlus);  }
            if (this.Marker.IsDirty(highcharts)) { h.Add("marker", this.Marker.ToHashtable(highcharts)); }
              if (CustomFields.Count > 0)
              {
                  foreach (object key in CustomFields.Keys)
                  {
                      // The key check keeps named options ahead of custom ones, so a custom
                      // "animation" cannot replace the entry written above.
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
            // Building the table here also fills the cache that ToJSON later serializes.
            return ToHashtable(highcharts).Count>0;

        }
    }
}
