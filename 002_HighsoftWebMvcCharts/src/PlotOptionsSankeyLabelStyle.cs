using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Label text style. Font size and weight are emitted only when their text differs from the
    /// defaults set in the constructor.
    /// </summary>
    public class PlotOptionsSankeyLabelStyle : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyLabelStyle()
        {
            // Comparison is by string value. For example, setting "0.8em" is omitted while
            // "0.80em" is emitted.
            this.FontSize = this.FontSize_DefaultValue = "0.8em";
            this.FontWeight = this.FontWeight_DefaultValue = "bold";
            this.CustomFields = new Hashtable();
        }
		public string FontSize { get; set; }

        private string FontSize_DefaultValue { get; set; }
		public string FontWeight { get; set; }

        private string FontWeight_DefaultValue { get; set; }
        /// <summary>
        /// The first call that emits anything fixes the result. Later changes to FontSize or
        /// FontWeight are ignored while the cache is non-empty.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.FontSize != this.FontSize_DefaultValue)
            {
                h.Add("fontSize", this.FontSize);
            }

            if (this.FontWeight != this.FontWeight_DefaultValue)
            {
                h.Add("fontWeight", this.FontWeight);
            }

            // Custom fields are appended only under keys not already emitted, so fontSize set here
            // loses to a changed FontSize.
            if (this.CustomFields.Count > 0)
            {
                foreach (var field in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(field))
                    {
                        h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Produces JSON only after the cache was filled. With no emitted options, it returns an
        /// empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

        // Custom properties
		/// <summary>
		/// Custom properties may be added to this generated C# model, for properties not supported by the generator or any custom data you need for your config.
		/// These properties are added to the options of this object when it is serialized.
		/// </summary>
        public Hashtable CustomFields { get; set; }
    }
}
