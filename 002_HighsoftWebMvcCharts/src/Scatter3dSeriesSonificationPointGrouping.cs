using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Series-level point grouping with the same defaults: minmax, enabled, 15 ms timespan and "y".
    /// </summary>
    public class Scatter3dSeriesSonificationPointGrouping : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = Scatter3dSeriesSonificationPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <value>The algorithm.</value>
        public Scatter3dSeriesSonificationPointGroupingAlgorithm Algorithm { get; set; }

        private Scatter3dSeriesSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether or not point grouping is enabled.
        /// </summary>
        /// <value>The enabled.</value>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The smallest possible time interval that is represented distinctly
        ///  in listening time (milliseconds).
        /// </summary>
        /// <value>The group timespan.</value>
        public double? GroupTimespan { get; set; }

        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// The point property used to extract mapping values when analyzing
        ///  a data group. This option also affects how values are explained
        ///  in speech.
        /// </summary>
        /// <value>The prop.</value>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Sets the property in the options object.
        /// </summary>
        /// <value>The property.</value>
        public System.Collections.Hashtable CustomFields { get; set; }

        #region Function for populating the options hashtable.
        /// <summary>
        /// Built once and cached; after the first non-empty build, later setter calls have no
        /// effect on the output.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Sends the enum name with its first letter lowered, and only when it is not Minmax.
            if (this.Algorithm != Algorithm_DefaultValue)
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            // A null Enabled differs from the true default and is sent as null.
            if (this.Enabled != Enabled_DefaultValue)
                h.Add("enabled", this.Enabled);
            // Nullable double comparison: null, or any value other than 15, is written to the
            // table.
            if (this.GroupTimespan != GroupTimespan_DefaultValue)
                h.Add("groupTimespan", this.GroupTimespan);
            if (this.Prop != Prop_DefaultValue)
                h.Add("prop", this.Prop);

            // Custom fields never replace a typed key already added above.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Gives an empty string until h has been filled.
        /// </summary>
        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
