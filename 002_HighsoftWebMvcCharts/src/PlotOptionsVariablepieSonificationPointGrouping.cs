/*
 * Holds a point-grouping block (algorithm, enabled flag, time span, property name) plus custom
 * fields, and emits them as a Hashtable keyed by lower-camel names, holding only values that
 * differ from the constructor defaults. The first non-empty ToHashtable result is cached in h and
 * returned unchanged afterwards. IsDirty goes through ToHashtable and so fills the cache. ToJSON
 * serializes only that cache and does not build it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationPointGrouping : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationPointGrouping()
        {
            // The enum's zero-valued member serves as the default, so Algorithm is only emitted
            // after it is set to some other member.
            Algorithm_DefaultValue = default(PlotOptionsVariablepieSonificationPointGroupingAlgorithm);
            Algorithm = Algorithm_DefaultValue;
            Enabled_DefaultValue = true;
            Enabled = Enabled_DefaultValue;
            // Example: GroupTimespan = 15 matches the baseline and is left out; GroupTimespan = 30
            // emits groupTimespan = 30; null also differs from 15 and is emitted as null.
            GroupTimespan_DefaultValue = 15;
            GroupTimespan = GroupTimespan_DefaultValue;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        #endregion constructors

        #region properties
        public PlotOptionsVariablepieSonificationPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsVariablepieSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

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
            // Early return on a non-empty cache: properties set after that point never reach the
            // output, while an empty cache is rebuilt on each call.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (Algorithm != Algorithm_DefaultValue)
            {
                // Algorithm is stored as text through highcharts.FirstCharacterToLower, which
                // needs a non-null highcharts only on this branch.
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                // Both false and null differ from the true baseline, so either one is emitted.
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

            // Typed keys win: a custom entry whose key was already added above is skipped rather
            // than thrown on by Add. CustomFields itself must be non-null.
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
            // ToJSON reads only the cache, so it gives an empty string until ToHashtable or
            // IsDirty has produced entries.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills h, so a later ToJSON sees the built table.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
