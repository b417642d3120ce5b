using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Only values that differ from the defaults set in the constructor are emitted. With all
    /// defaults kept and no custom fields, the parent leaves this object out.
    /// </summary>
    public class PlotOptionsPieSonificationPointGrouping : BaseObject
    {
        /// <summary>
        /// Constructor
        /// </summary>  
        public PlotOptionsPieSonificationPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsPieSonificationPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }


        /// <summary>
        /// Caches the output of ToHashtable. Once it holds any entry, it is returned as is, and
        /// later property changes are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// The algorithm used to group points. Currently one option is
        /// available.
        /// </summary>
        public PlotOptionsPieSonificationPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsPieSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Toggle whether to group consecutive points with similar scaled
        /// values together. This can be useful for sonifying high density data -
        /// it improves elegance and performance.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The threshold time in milliseconds between points for them to bel
        /// included in the same group. This value can be decreased if you, for example, have
        /// a very high density data set causing short notes being wrongly grouped, or
        /// increased if you want more grouping.
        ///
        /// Only relevant when the chart has a datetime xAxis.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// The point property to determine grouping for. Can be `x` or `y`.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The enum member name is sent with its first letter lowercased, for example Minmax
            // becomes "minmax". The default is never sent.
            if (this.Algorithm != this.Algorithm_DefaultValue) h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            // Nullable comparison: null differs from the default true, so clearing Enabled emits
            // an explicit null.
            if (this.Enabled != this.Enabled_DefaultValue) h.Add("enabled", this.Enabled);
            // Null also differs from the default 15 and is emitted. A value of 15.0 equals the
            // default and is dropped.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) h.Add("groupTimespan", this.GroupTimespan);
            if (this.Prop != this.Prop_DefaultValue) h.Add("prop", this.Prop);
            // Named keys are added first, so a custom field such as "enabled" never overrides
            // them.
            if (this.CustomFields.Count > 0)
            {
                foreach (object s in this.CustomFields.Keys)
                    if (!h.ContainsKey(s)) h.Add(s, this.CustomFields[s]);
            }

            return h;
        }

        /// <summary>
        /// Reads only the cache, so it returns an empty string until ToHashtable or IsDirty has
        /// filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Calling this also fills the cache as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
