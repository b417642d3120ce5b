#pragma warning disable 1591
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Highsoft.Web.Mvc.Charts.Rendering;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("HighchartsWrapperGenerator", "2.0-alpha")]
    public partial class PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
		public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPitch() {
			this.MapTo = this.MapTo_DefaultValue = "y";
			this.Max = this.Max_DefaultValue = "c6";
			this.Min = this.Min_DefaultValue = "c2";
			this.Scale = this.Scale_DefaultValue = new List<double>();
			this.Within = this.Within_DefaultValue = "yAxis";
			this.CustomFields = new Hashtable ();
		}
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            {
                if (this.MapTo != this.MapTo_DefaultValue)
                {
                    h.Add("mapTo", this.MapTo);
                }
            }

            {
                if (this.Max != this.Max_DefaultValue)
                {
                    h.Add("max", this.Max);
                }
            }

            {
                if (this.Min != this.Min_DefaultValue)
                {
                    h.Add("min", this.Min);
                }
            }

            {
                if (this.Scale != this.Scale_DefaultValue)
                {
                    h.Add("scale", this.Scale);
                }
            }

            {
                if (this.Within != this.Within_DefaultValue)
                {
                    h.Add("within", this.Within);
                }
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
