using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A wrapper object for all the series options in specific states.
    /// </summary>
    public class Pyramid3dSeriesStates : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. It is returned unchanged once it is non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Each state object is also kept as its default. The export relies on the child's IsDirty,
        /// not on reference comparison.
        /// </summary>
        public Pyramid3dSeriesStates()
        {
            Hover = this.Hover_DefaultValue = new Pyramid3dSeriesStatesHover();
            Inactive = this.Inactive_DefaultValue = new Pyramid3dSeriesStatesInactive();
            Normal = this.Normal_DefaultValue = new Pyramid3dSeriesStatesNormal();
            Select = this.Select_DefaultValue = new Pyramid3dSeriesStatesSelect();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Options for the hovered series. These settings override the normal
        /// state options when a series is moused over or touched.
        ///
        /// </summary>
        public Pyramid3dSeriesStatesHover Hover { get; set; }
        private Pyramid3dSeriesStatesHover Hover_DefaultValue { get; set; }

        /// <summary>
        /// Options for the inactive series when hovering over a different
        /// series.
        ///
        /// </summary>
        public Pyramid3dSeriesStatesInactive Inactive { get; set; }
        private Pyramid3dSeriesStatesInactive Inactive_DefaultValue { get; set; }

        /// <summary>
        /// Options for the normal state.
        ///
        /// </summary>
        public Pyramid3dSeriesStatesNormal Normal { get; set; }
        private Pyramid3dSeriesStatesNormal Normal_DefaultValue { get; set; }

        /// <summary>
        /// Options for the selected series. These settings override the normal
        /// state options when a series is selected.
        ///
        /// </summary>
        public Pyramid3dSeriesStatesSelect Select { get; set; }
        private Pyramid3dSeriesStatesSelect Select_DefaultValue { get; set; }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table in the order hover, inactive, normal, select, then custom fields. A
        /// state is included only when its own export is non-empty.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache is returned as is. Later edits to child states do not show up.
            if (h.Count > 0)
            {
                return this.h;
            }

            // A replaced but empty Hover still counts as clean, because the check asks the child
            // rather than comparing references.
            if (this.Hover.IsDirty(highcharts))
            {
                // The child's cached table is stored directly, not copied.
                this.h.Add("hover", this.Hover.ToHashtable(highcharts));
            }

            if (this.Inactive.IsDirty(highcharts))
            {
                this.h.Add("inactive", this.Inactive.ToHashtable(highcharts));
            }

            if (this.Normal.IsDirty(highcharts))
            {
                this.h.Add("normal", this.Normal.ToHashtable(highcharts));
            }

            if (this.Select.IsDirty(highcharts))
            {
                this.h.Add("select", this.Select.ToHashtable(highcharts));
            }


            // Custom keys matching an exported state name are skipped.
            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes the cache only. It gives an empty string before ToHashtable has run.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// The series-level parent uses this to decide whether to export "states". Calling it fills
        /// the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
