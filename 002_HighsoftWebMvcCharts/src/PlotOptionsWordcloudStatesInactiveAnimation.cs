using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesInactiveAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudStatesInactiveAnimation()
        {
            // Duration 150 writes nothing, 500 writes duration 500, and null writes a null
            // duration entry.
            this.Duration = this.Duration_DefaultValue =(double?)150;
            this.CustomFields = new Hashtable();
        }


        


        
        public  double?  Duration { get; set; }
        private  double?  Duration_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty result stays fixed for this instance.
            if (h.Count > 0)
            {
                return h;
            }
            
            if (this.Duration != this.Duration_DefaultValue) { h.Add("duration", this.Duration);  }
              if (CustomFields.Count > 0)
              {
                  foreach (object key in CustomFields.Keys)
                  {
                      // A custom "duration" is kept only while Duration equals 150.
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
                // ToJSON depends on an earlier ToHashtable or IsDirty call, and without one it
                // yields an empty string.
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
