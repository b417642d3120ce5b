using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Hover opacities for a level. Both default to 1 and are emitted only when they differ.
    /// </summary>
    public class PlotOptionsSankeyLevelsStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyLevelsStatesHover()
        {
            // Comparison is between nullable values: setting 1 omits the option, 0.5 emits it, and
            // null also emits a null entry.
            this.LinkOpacity = this.LinkOpacity_DefaultValue = 1;
            this.Opacity = this.Opacity_DefaultValue = 1;
            this.CustomFields = new Hashtable();
        }
		public double? LinkOpacity { get; set; }

        private double? LinkOpacity_DefaultValue { get; set; }
		public double? Opacity { get; set; }

        private double? Opacity_DefaultValue { get; set; }
        /// <summary>
        /// The first non-empty build is cached. Afterwards the opacity setters have no effect on
        /// the output.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.LinkOpacity != this.LinkOpacity_DefaultValue)
            {
                h.Add("linkOpacity", this.LinkOpacity);
            }

            if (this.Opacity != this.Opacity_DefaultValue)
            {
                h.Add("opacity", this.Opacity);
            }

            // Custom fields fill in only keys not emitted above.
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
        /// Returns an empty string unless the cache was filled by ToHashtable or IsDirty.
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
