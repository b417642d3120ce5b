using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesSelectAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudStatesSelectAnimation()
        {
            // With a default of 0, Duration 0 writes nothing and 200 writes duration 200, while
            // null is not equal to 0 and writes a null entry.
            this.Duration = this.Duration_DefaultValue =(double?)0;
            this.CustomFields = new Hashtable();
        }


        


        
        public  double?  Duration { get; set; }
        private  double?  Duration_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Once the cache has entries, further Duration edits do not reach the output.
                return h;
            }
            
            if (this.Duration != this.Duration_DefaultValue) { h.Add("duration", this.Duration);  }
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
            // Returns an empty string unless an earlier call filled the cache.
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
