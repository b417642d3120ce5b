using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// A specific animation for the hover state of a single point marker. Set to false for no animation.
    /// </summary>
    public class PlotOptionsTreegraphMarkerStatesHoverAnimation : BaseObject
    {
        /// <summary>
        /// Output table, filled on the first ToHashtable call that finds a change and then returned
        /// as is; later property edits are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTreegraphMarkerStatesHoverAnimation()
        {
            System.Double? def = 150;
            this.Duration_DefaultValue = def;
            this.Duration = def;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// The length in milliseconds of the hover effect animation.
        /// Defaults to
        /// <code>150</code>
        /// </summary>
        public System.Double? Duration { get; set; }
        private System.Double? Duration_DefaultValue { get; set; }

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

            // Duration starts at 150, so it is written only when set to something else; null also
            // differs and is written as a null value.
            if (this.Duration != this.Duration_DefaultValue)
            {
                this.h.Add(@"duration", this.Duration);
            }

            // CustomFields must not be set to null: Count is read here without a check.
            if (this.CustomFields.Count > 0)
            {
                // Add other API options not explicitly mapped with individual properties.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
		}

		/// <summary>
		/// Serializes only a table already built, so ToHashtable or IsDirty must run first;
		/// otherwise the result is an empty string.
		/// </summary>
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
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
