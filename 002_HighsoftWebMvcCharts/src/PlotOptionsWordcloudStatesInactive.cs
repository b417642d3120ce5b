using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesInactive : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudStatesInactive()
        {
            this.Animation = this.Animation_DefaultValue =(Animation)new Animation();
            // AnimationBool and Opacity both default to null, so any value set on them is written.
            this.AnimationBool = this.AnimationBool_DefaultValue =(bool?)null;
            // Enabled false writes enabled false, and null also differs from true, writing a null
            // entry.
            this.Enabled = this.Enabled_DefaultValue =(bool?)true;
            this.Opacity = this.Opacity_DefaultValue =(double?)null;
            this.CustomFields = new Hashtable();
        }


        


        
        public  Animation  Animation { get; set; }
        private  Animation  Animation_DefaultValue { get; set; }
        
        public  bool?  AnimationBool { get; set; }
        private  bool?  AnimationBool_DefaultValue { get; set; }
        
        public  bool?  Enabled { get; set; }
        private  bool?  Enabled_DefaultValue { get; set; }
        
        public  double?  Opacity { get; set; }
        private  double?  Opacity_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty cache is rebuilt on each call, while a non-empty one is kept.
            if (h.Count > 0)
            {
                return h;
            }
            
            if (this.Animation.IsDirty(highcharts)) { h.Add("animation", this.Animation.ToHashtable(highcharts)); }
            // When Animation is dirty and AnimationBool is non-null, AnimationBool replaces it
            // under the "animation" key.
            if (this.AnimationBool != this.AnimationBool_DefaultValue) {  h["animation"] = this.AnimationBool; }
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled);  }
            if (this.Opacity != this.Opacity_DefaultValue) { h.Add("opacity", this.Opacity);  }
              if (CustomFields.Count > 0)
              {
                  foreach (object key in CustomFields.Keys)
                  {
                      // Custom fields fill only unused keys; for example, a custom "opacity" is
                      // kept while Opacity stays null.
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
                // Serializes the cached entries as they stand, without rebuilding them.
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
