using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the level nodes and links when they are not hovered.
    /// </summary>
    public class OrganizationSeriesLevelsStatesInactive : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Opacity for all links of the level element when it is not hovered.
        /// </summary>
        public double? LinkOpacity { get; set; }
        private double? LinkOpacity_DefaultValue { get; set; }
        /// <summary>
        /// Opacity for all nodes and links when the level element is not hovered.
        /// </summary>
        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        public OrganizationSeriesLevelsStatesInactive()
        {
            // Both defaults are null, so any number, including 0 or 1, is emitted. Only null
            // leaves an option out.
            this.LinkOpacity = this.LinkOpacity_DefaultValue = null;
            this.Opacity = this.Opacity_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returned as it is once it holds entries, so later changes are not picked up.
            if (h.Count > 0) { return h; }
            if (this.LinkOpacity != this.LinkOpacity_DefaultValue) { h.Add("linkOpacity", this.LinkOpacity); }
            if (this.Opacity != this.Opacity_DefaultValue) { h.Add("opacity", this.Opacity); }
            // Custom keys equal to "linkOpacity" or "opacity" are skipped when that option was
            // already emitted.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
