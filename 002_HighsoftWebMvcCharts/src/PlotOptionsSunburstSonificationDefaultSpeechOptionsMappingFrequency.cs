#pragma warning disable 1591
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Highsoft.Web.Mvc.Charts.Rendering;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("HighchartsWrapperGenerator", "2.0-alpha")]
    public partial class PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingFrequency : BaseObject
    {
		public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingFrequency() {
			this.CustomFields = new Hashtable ();
		}
        public Hashtable CustomFields { get; set; }
        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            if(this.CustomFields.Count > 0)
            {
                foreach(object item in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
#pragma warning restore 1591
