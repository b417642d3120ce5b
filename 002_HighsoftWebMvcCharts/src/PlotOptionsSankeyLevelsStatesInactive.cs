using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Inactive-state opacities for a level. Both default to null, so any assigned number is
    /// emitted.
    /// </summary>
    public class PlotOptionsSankeyLevelsStatesInactive : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyLevelsStatesInactive()
        {
            // With a null default, setting 0 counts as a change and is emitted, while setting null
            // again is omitted.
            this.LinkOpacity = this.LinkOpacity_DefaultValue = null;
            this.Opacity = this.Opacity_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }
		public double? LinkOpacity { get; set; }

        private double? LinkOpacity_DefaultValue { get; set; }
		public double? Opacity { get; set; }

        private double? Opacity_DefaultValue { get; set; }
        /// <summary>
        /// The table is built once and reused while non-empty. Set values before any serialization
        /// or dirty check.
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

            // Custom fields never replace linkOpacity or opacity once those were emitted.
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
        /// Only serializes an already built cache, and otherwise returns an empty string.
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
