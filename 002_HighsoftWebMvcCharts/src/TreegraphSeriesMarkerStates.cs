using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Enable or disable visible feedback for hovering over the points.
    /// </summary>
    public class TreegraphSeriesMarkerStates : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry it is returned as is, so later
        /// changes to Hover, Normal, Select or CustomFields are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Options for the hovered point markers of line-like series.
        /// </summary>
        public TreegraphSeriesMarkerStatesHover Hover { get; set; }
        private TreegraphSeriesMarkerStatesHover Hover_DefaultValue { get; set; }
         /// <summary>
        /// Options for the point markers of line-like series in normal state.
        /// </summary>
        public TreegraphSeriesMarkerStatesNormal Normal { get; set; }
        private TreegraphSeriesMarkerStatesNormal Normal_DefaultValue { get; set; }
         /// <summary>
        /// Options for the point markers of line-like series in selected state.
        /// </summary>
        public TreegraphSeriesMarkerStatesSelect Select { get; set; }
        private TreegraphSeriesMarkerStatesSelect Select_DefaultValue { get; set; }
         /// <summary>
        /// Adds the ability to include any field in the TreegraphSeriesMarkerStates
        /// config, even if it is not a predefined part of the standard Highcharts
        /// API. This can be used to define module or third party plugin properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

		public TreegraphSeriesMarkerStates()
		{
            // Each state starts as a fresh default instance. All three must stay non-null, because
            // ToHashtable calls IsDirty on each of them.
            this.Hover = Hover_DefaultValue = new TreegraphSeriesMarkerStatesHover();
            this.Normal = Normal_DefaultValue = new TreegraphSeriesMarkerStatesNormal();
            this.Select = Select_DefaultValue = new TreegraphSeriesMarkerStatesSelect();
            this.CustomFields = new Hashtable();
		}

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            // A state is emitted only when it has entries. IsDirty fills that child's cache, so
            // the ToHashtable call that follows returns the same table.
            if (Hover.IsDirty(highcharts))
                h.Add("hover", Hover.ToHashtable(highcharts));
            if (Normal.IsDirty(highcharts))
                h.Add("normal", Normal.ToHashtable(highcharts));
            if (Select.IsDirty(highcharts))
                h.Add("select", Select.ToHashtable(highcharts));
            // Typed states win over custom fields with the same key.
            if (CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns JSON only after ToHashtable or IsDirty has filled the cache; otherwise it
            // returns an empty string.
            if (h.Count > 0)
                return JsonConvert.SerializeObject(ToHashtable(highcharts));
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
