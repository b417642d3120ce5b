using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping for speech. Defaults are minmax, enabled, 15 and "y"; only values that differ
    /// from these are sent.
    /// </summary>
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsPointGrouping : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = Scatter3dSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <value>The algorithm.</value>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }

        private Scatter3dSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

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
        /// The cached table is returned once it is non-empty, so later property changes are not
        /// reflected.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // The enum name is sent with its first letter lowered. For example, Minmax becomes
            // "minmax", but that value is never sent because it is the default.
            if (this.Algorithm != Algorithm_DefaultValue)
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            // Lifted bool comparison: setting null differs from true, so "enabled": null is sent.
            if (this.Enabled != Enabled_DefaultValue)
                h.Add("enabled", this.Enabled);
            // For example, 15.0 equals the default and is omitted, while 20 is sent as 20.
            if (this.GroupTimespan != GroupTimespan_DefaultValue)
                h.Add("groupTimespan", this.GroupTimespan);
            if (this.Prop != Prop_DefaultValue)
                h.Add("prop", this.Prop);

            // Typed keys take precedence; a custom key with the same name is skipped.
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
        /// Gives an empty string until ToHashtable has produced entries.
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
