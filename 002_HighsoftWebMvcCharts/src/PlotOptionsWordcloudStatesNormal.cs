using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesNormal : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudStatesNormal()
        {
            this.Animation = this.Animation_DefaultValue =(Animation)new Animation();
            // Unlike the other states here, AnimationBool defaults to true, so leaving it true
            // writes nothing while false or null is written.
            this.AnimationBool = this.AnimationBool_DefaultValue =(bool?)true;
            this.CustomFields = new Hashtable();
        }


        


        
        public  Animation  Animation { get; set; }
        private  Animation  Animation_DefaultValue { get; set; }
        
        public  bool?  AnimationBool { get; set; }
        private  bool?  AnimationBool_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // For example, AnimationBool false with an untouched Animation gives
            // {"animation":false}, and setting it to null gives an animation entry holding null,
            // which still makes IsDirty true.
            if (this.Animation.IsDirty(highcharts)) { h.Add("animation", this.Animation.ToHashtable(highcharts)); }
            // With a dirty Animation object and a non-true AnimationBool, AnimationBool replaces
            // the object under the "animation" key.
            if (this.AnimationBool != this.AnimationBool_DefaultValue) {  h["animation"] = this.AnimationBool; }
              if (CustomFields.Count > 0)
              {
                  foreach (object key in CustomFields.Keys)
                  {
                      // A custom "animation" is added only when neither form of the animation
                      // setting was written.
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
