/*
 * Collects grouping options (algorithm, enabled flag, time span, property name) plus free-form
 * custom fields, and turns them into a Hashtable that holds only values changed from their
 * constructor defaults. ToHashtable builds the private table h once and caches it. IsDirty calls
 * ToHashtable, so checking dirtiness also fills the cache. ToJSON only serializes what h already
 * holds. Once h has any entry, later property changes are not picked up.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationDefaultSpeechOptionsPointGrouping()
        {
            // default() of an enum is its member with value 0, so an Algorithm left unset never
            // reaches the output.
            Algorithm_DefaultValue = default(PlotOptionsVariablepieSonificationDefaultSpeechOptionsPointGroupingAlgorithm);
            Algorithm = Algorithm_DefaultValue;
            Enabled_DefaultValue = true;
            Enabled = Enabled_DefaultValue;
            // Each _DefaultValue copy is the baseline ToHashtable compares against; for example,
            // GroupTimespan left at 15 is omitted, while 20 is written as groupTimespan = 20.
            GroupTimespan_DefaultValue = 15;
            GroupTimespan = GroupTimespan_DefaultValue;
            // Because string != compares text, "y" is omitted and "x" is written; null is written
            // too, since null differs from "y".
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        #endregion constructors

        #region properties
        public PlotOptionsVariablepieSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsVariablepieSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        #endregion properties

        #region internals
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If h already has entries it is returned unchanged, so edits made after the first
            // non-empty build are ignored. An all-default object keeps h empty and is rebuilt on
            // every call.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name goes through highcharts.FirstCharacterToLower, so highcharts must
                // be non-null whenever Algorithm differs from its default.
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Nullable comparison: false is written, and null is also written as a null value,
            // because null is not equal to true.
            if (Enabled != Enabled_DefaultValue)
            {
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

            // Custom keys are copied only when no typed option already used that key, so a custom
            // "prop" entry is dropped once Prop was changed. CustomFields must not be null,
            // because Count is read without a check.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // The table is not built here; unless ToHashtable or IsDirty ran first, an empty
            // string comes back even when options were changed.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when at least one option or custom field differs from the defaults; as a side
            // effect h is filled and cached.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
