/*
 * Collects four state option objects, hover, inactive, normal and select, into one table keyed by
 * state name. Each state is written only when its own IsDirty reports a change. The child tables
 * are inserted as they are, so this table nests theirs, and custom fields fill any remaining keys.
 * The built table is cached in h, and ToJSON returns an empty string until ToHashtable or IsDirty
 * has filled it.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPolygonStates : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonStates()
        {
            // Each state starts as a fresh child whose reference is also kept as its default;
            // ToHashtable never consults these twins and asks each child instead.
            this.Hover = this.Hover_DefaultValue = new PlotOptionsPolygonStatesHover();
            this.Inactive = this.Inactive_DefaultValue = new PlotOptionsPolygonStatesInactive();
            this.Normal = this.Normal_DefaultValue = new PlotOptionsPolygonStatesNormal();
            this.Select = this.Select_DefaultValue = new PlotOptionsPolygonStatesSelect();
            CustomFields = new Hashtable();
        }

        public PlotOptionsPolygonStatesHover Hover { get; set; }
        private PlotOptionsPolygonStatesHover Hover_DefaultValue { get; set; }

        public PlotOptionsPolygonStatesInactive Inactive { get; set; }
        private PlotOptionsPolygonStatesInactive Inactive_DefaultValue { get; set; }

        public PlotOptionsPolygonStatesNormal Normal { get; set; }
        private PlotOptionsPolygonStatesNormal Normal_DefaultValue { get; set; }

        public PlotOptionsPolygonStatesSelect Select { get; set; }
        private PlotOptionsPolygonStatesSelect Select_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonStates instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // With no changed state and no custom fields, h stays empty and IsDirty returns false,
            // so a caller that checks IsDirty first can leave the states key out entirely.
            if (h.Count > 0)
                return h;
            
            // Each check runs the child's ToHashtable and caches the table there, so the second
            // call returns that same table; replacing a child with null makes this line throw.
            if (Hover.IsDirty(highcharts))
            {
                h.Add("hover", Hover.ToHashtable(highcharts));
            }
            if (Inactive.IsDirty(highcharts))
            {
                h.Add("inactive", Inactive.ToHashtable(highcharts));
            }
            if (Normal.IsDirty(highcharts))
            {
                h.Add("normal", Normal.ToHashtable(highcharts));
            }
            if (Select.IsDirty(highcharts))
            {
                h.Add("select", Select.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonStates instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonStates instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
