using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// In a TreeGrid, the point object is the
    /// <code>tree.</code>
    /// that holds information of each tree node. Additionally, it can hold options and events as described
    /// in the linked documentation for each option.
    /// </summary>
    public class PlotOptionsTreegraphPoint : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTreegraphPoint()
        {
            // Events starts as an unchanged instance, so events is written only when at least one
            // handler or custom event field is set.
            this.Events = this.Events_DefaultValue = new PlotOptionsTreegraphPointEvents();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Fires when the Point is clicked and the series.allowPointSelect option is enabled.
        /// Data for this event:
        /// <code>[object Object]</code>
        /// </summary>
        public PlotOptionsTreegraphPointEvents Events { get; set; }
        private PlotOptionsTreegraphPointEvents Events_DefaultValue { get; set; }

        /// <summary>
        /// Support for other HighCharts API options not mapped to more explicit .NET properties
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Immutable.
                return this.h;
            }

            // IsDirty on Events builds its table and passes its handler strings to
            // highcharts.AddFunction; the following ToHashtable returns the cached table.
            if (this.Events.IsDirty(highcharts))
            {
                this.h.Add(@"events", this.Events.ToHashtable(highcharts));
            }

            if (this.CustomFields.Count > 0)
            {
                // Add other API options not explicitly mapped with individual properties.
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom field named events is ignored when Events produced output.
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
			if (this.h.Count > 0)
			{
				return JsonConvert.SerializeObject(this.h);
            }

            return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			// True when events or any custom field would be written.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
