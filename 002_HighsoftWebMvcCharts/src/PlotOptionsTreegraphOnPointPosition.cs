using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// Options for the point positioning in OnPoint algorithm.
    /// </summary>
    public class PlotOptionsTreegraphOnPointPosition : BaseObject
    {
        /// <summary>
        /// Built once: after the first non-empty build, changes to OffsetX, OffsetY, X, Y or
        /// CustomFields no longer reach the output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// All four offsets default to null, so each is written as soon as it holds any number,
        /// including 0.
        /// </summary>
        public PlotOptionsTreegraphOnPointPosition()
        {
            System.Double? def = null;
            this.OffsetX_DefaultValue = def;
            this.OffsetX = def;
            def = null;
            this.OffsetY_DefaultValue = def;
            this.OffsetY = def;
            def = null;
            this.X_DefaultValue = def;
            this.X = def;
            def = null;
            this.Y_DefaultValue = def;
            this.Y = def;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// A number signifying how many pixels to move the rendered node along the x axis.
        /// </summary>
        public System.Double? OffsetX { get; set; }
        private System.Double? OffsetX_DefaultValue { get; set; }

        /// <summary>
        /// A number signifying how many pixels to move the rendered node along the Y axis.
        /// </summary>
        public System.Double? OffsetY { get; set; }
        private System.Double? OffsetY_DefaultValue { get; set; }

        /// <summary>
        /// How many pixels to move a rendered node away from a given point along the x axis.
        /// </summary>
        public System.Double? X { get; set; }
        private System.Double? X_DefaultValue { get; set; }

        /// <summary>
        /// How many pixels to move a rendered node away from a given point along the Y axis.
        /// </summary>
        public System.Double? Y { get; set; }
        private System.Double? Y_DefaultValue { get; set; }

        /// <summary>
        /// Support for other HighCharts API options not mapped to more explicit .NET properties
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// An object with no offsets and no custom fields yields an empty table, so the parent
        /// OnPoint leaves out position.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Immutable.
                return this.h;
            }

            // Nullable comparison: 0 differs from null and is written as 0, while assigning null
            // again writes nothing.
            if (this.OffsetX != this.OffsetX_DefaultValue)
            {
                this.h.Add(@"offsetX", this.OffsetX);
            }
            if (this.OffsetY != this.OffsetY_DefaultValue)
            {
                this.h.Add(@"offsetY", this.OffsetY);
            }
            if (this.X != this.X_DefaultValue)
            {
                this.h.Add(@"x", this.X);
            }
            if (this.Y != this.Y_DefaultValue)
            {
                this.h.Add(@"y", this.Y);
            }

            if (this.CustomFields.Count > 0)
            {
                // Add other API options not explicitly mapped with individual properties.
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom keys offsetX, offsetY, x or y are skipped when the matching property
                    // was set.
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
			// Empty string until the table has been built by ToHashtable or IsDirty.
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
