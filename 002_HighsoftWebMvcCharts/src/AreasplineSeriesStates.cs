/*
 * Gathers the options for four series states (hover, inactive, normal, select) into one cached
 * Hashtable. Each state is its own option object. ToHashtable calls IsDirty on each state, which
 * builds and caches that state's table, stores the table under the state's key, and finally merges
 * CustomFields. IsDirty and ToJSON reuse the cached result, and ToJSON returns an empty string
 * until ToHashtable or IsDirty has run.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Types of states for a series.
    /// </summary>
    public class AreasplineSeriesStates : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesStates()
        {
            // Each state starts as a fresh object; a state is included only when its own table
            // ends up non-empty, not by comparison with these default instances.
            Hover = Hover_DefaultValue = new AreasplineSeriesStatesHover();
            Inactive = Inactive_DefaultValue = new AreasplineSeriesStatesInactive();
            Normal = Normal_DefaultValue = new AreasplineSeriesStatesNormal();
            Select = Select_DefaultValue = new AreasplineSeriesStatesSelect();
			CustomFields = new Hashtable();
        }
        /// <summary>
        /// Options for the hovered series
        /// </summary>
        public AreasplineSeriesStatesHover Hover { get; set; }
        private AreasplineSeriesStatesHover Hover_DefaultValue { get; set; }
        /// <summary>
        /// Options for the inactive series when hovering over another series.
        /// </summary>
        public AreasplineSeriesStatesInactive Inactive { get; set; }
        private AreasplineSeriesStatesInactive Inactive_DefaultValue { get; set; }
        /// <summary>
        /// Options for normal appearance.
        /// </summary>
        public AreasplineSeriesStatesNormal Normal { get; set; }
        private AreasplineSeriesStatesNormal Normal_DefaultValue { get; set; }
        /// <summary>
        /// Options for the selected series
        /// </summary>
        public AreasplineSeriesStatesSelect Select { get; set; }
        private AreasplineSeriesStatesSelect Select_DefaultValue { get; set; }
		/// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if(Hover.IsDirty(highcharts))
            {
                // If Hover's Enabled is set to false, Hover.ToHashtable holds {"enabled": false},
                // so this branch nests it as {"hover": {"enabled": false}}.
                h.Add("hover", Hover.ToHashtable(highcharts));
            }
            if(Inactive.IsDirty(highcharts))
            {
                h.Add("inactive", Inactive.ToHashtable(highcharts));
            }
            if(Normal.IsDirty(highcharts))
            {
                h.Add("normal", Normal.ToHashtable(highcharts));
            }
            if(Select.IsDirty(highcharts))
            {
                h.Add("select", Select.ToHashtable(highcharts));
            }
            if(CustomFields.Count > 0)
            {
                foreach(var item in CustomFields.Keys)
                {
                    // A custom key equal to a state key that is already nested is skipped, so the
                    // state objects override CustomFields.
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            // Any nested state or custom entry makes the whole states object dirty.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
