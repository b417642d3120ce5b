namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>
    /// A wrapper object for all the series options in specific states.
    /// </summary>
    public class PolygonSeriesStates : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesStates()
        {
            // Each state starts as a fresh default object, so a state nobody touched adds no key.
            Hover = Hover_DefaultValue = new PolygonSeriesStatesHover();
            Inactive = Inactive_DefaultValue = new PolygonSeriesStatesInactive();
            Normal = Normal_DefaultValue = new PolygonSeriesStatesNormal();
            Select = Select_DefaultValue = new PolygonSeriesStatesSelect();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Options for the hovered series. These settings override
        /// the normal state options.
        /// </summary>
        public PolygonSeriesStatesHover Hover { get; set; }

        private PolygonSeriesStatesHover Hover_DefaultValue { get; set; }

        /// <summary>
        /// Options for the series when another series is hovered.
        /// </summary>
        public PolygonSeriesStatesInactive Inactive { get; set; }

        private PolygonSeriesStatesInactive Inactive_DefaultValue { get; set; }

        /// <summary>
        /// Options for the normal state.
        /// </summary>
        public PolygonSeriesStatesNormal Normal { get; set; }

        private PolygonSeriesStatesNormal Normal_DefaultValue { get; set; }

        /// <summary>
        /// Options for the selected series. These settings
        /// override normal state options and apply for all selected series simultaneously.
        /// </summary>
        public PolygonSeriesStatesSelect Select { get; set; }

        private PolygonSeriesStatesSelect Select_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Hashtable keeps no insertion order, so the serialized key order is not guaranteed to
            // follow hover, inactive, normal, select.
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
            // With CustomFields.

            if (CustomFields.Count > 0)
            {
                // A custom key such as "hover" is ignored when Hover is dirty, and is sent as
                // given when Hover is unchanged.
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// True when any state or custom field was changed. As a side effect, this call builds and
        /// keeps h.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
