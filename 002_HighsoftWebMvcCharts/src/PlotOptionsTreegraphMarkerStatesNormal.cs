using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// The normal state of a single point marker.
    /// </summary>
    public class PlotOptionsTreegraphMarkerStatesNormal : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTreegraphMarkerStatesNormal()
        {
            // Animation and AnimationBool both map to the same "animation" key.
            this.Animation = this.Animation_DefaultValue = new Animation();
            System.Boolean? def = true;
            this.AnimationBool_DefaultValue = def;
            this.AnimationBool = def;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Disable animation when the state changes.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Disable animation when the state changes.
        /// Defaults to
        /// <code>true</code>
        /// </summary>
        public System.Boolean? AnimationBool { get; set; }
        private System.Boolean? AnimationBool_DefaultValue { get; set; }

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

            // IsDirty builds and caches the child table, so the ToHashtable call below returns
            // that same table.
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add(@"animation", this.Animation.ToHashtable(highcharts));
            }
            // Both branches add the key "animation" and Hashtable.Add throws on a duplicate key,
            // so at most one of Animation and AnimationBool may differ from its default.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h.Add(@"animation", this.AnimationBool);
            }

            if (this.CustomFields.Count > 0)
            {
                // Add other API options not explicitly mapped with individual properties.
                foreach (var key in this.CustomFields.Keys)
                {
                    // Explicit properties win: a custom field whose key was already written here
                    // is skipped.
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
			// Builds the table as a side effect, so asking whether anything changed also fixes the
			// output.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
