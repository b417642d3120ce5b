/*
 * Turns a level's hover opacity settings into a table holding only the values that differ from
 * their defaults, then adds custom fields under names not already used.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the point markers of line-like series when hovering.
    /// </summary>
    public class OrganizationSeriesLevelsStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Opacity for all links when hovering over the level node.
        /// </summary>
        public double? LinkOpacity { get; set; }
        private double? LinkOpacity_DefaultValue { get; set; }
        /// <summary>
        /// The opacity of all nodes when hovering over the level node.
        /// </summary>
        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        public OrganizationSeriesLevelsStatesHover()
        {
            // Both defaults are 1, so setting Opacity to 0.5 emits {"opacity":0.5}, while setting
            // it back to 1 emits nothing.
            this.LinkOpacity = this.LinkOpacity_DefaultValue = 1;
            this.Opacity = this.Opacity_DefaultValue = 1;
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // The comparison is on nullable doubles, so assigning null differs from the default 1
            // and writes the key with a null value.
            if (this.LinkOpacity != this.LinkOpacity_DefaultValue) { h.Add("linkOpacity", this.LinkOpacity); }
            if (this.Opacity != this.Opacity_DefaultValue) { h.Add("opacity", this.Opacity); }
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    // A custom "opacity" or "linkOpacity" key is skipped when the matching
                    // property was already written above.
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
            // True when at least one changed value or custom field exists; this call also fills
            // the cached table that ToJSON reads.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
