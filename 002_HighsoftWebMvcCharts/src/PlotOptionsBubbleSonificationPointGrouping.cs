using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping options for the sonification feature. Point grouping allows for hearing a limited amount of points in large datasets.
    /// </summary>
    public class PlotOptionsBubbleSonificationPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache of changed keys. It is frozen once non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the point grouping object.
        /// </summary>
        public PlotOptionsBubbleSonificationPointGrouping()
        {
            // Defaults: minmax algorithm, enabled, a 15 ms group span and the "y" property. Equal
            // values are not sent.
            Algorithm = Algorithm_DefaultValue = PlotOptionsBubbleSonificationPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Which algorithm to use when deciding what data to play in a given group.
        /// </summary>
        public PlotOptionsBubbleSonificationPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsBubbleSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether point grouping is enabled or not.
        /// </summary>
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The time span in milliseconds of each group.
        /// </summary>
        public Double? GroupTimespan { get; set; }
        private Double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// Which property to pick values from when emitting notes.
        /// </summary>
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Named keys are added before custom fields, which cannot replace them.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name is sent with its first letter lower-cased.
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                // A null Enabled differs from the default true, so null is sent.
                this.h.Add("enabled", Enabled);
            }
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                this.h.Add("prop", Prop);
            }

            if (this.CustomFields.Count > 0)
            {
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
        /// Returns "" until ToHashtable has cached entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Has the side effect of building and caching the table.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
