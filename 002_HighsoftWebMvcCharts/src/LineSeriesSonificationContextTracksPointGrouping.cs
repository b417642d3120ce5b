/*
 * Collects four option values (an enum, a nullable flag, a nullable number and a string) and turns
 * into a Hashtable only those that differ from the values the constructor gave them, under
 * lower-camel keys, followed by any CustomFields entries. Each public property has a private
 * _DefaultValue twin set to the same starting value, and ToHashtable compares the two. The built
 * table is cached in h and shared by ToHashtable, IsDirty and ToJSON. ToJSON only reads that
 * cache, so ToHashtable or IsDirty must run first.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationContextTracksPointGrouping : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Output cache: once it holds any entry it is returned as is, and a parent stores this
        /// same instance as a nested value.
        /// </summary>
        private Hashtable h = new Hashtable();
        public LineSeriesSonificationContextTracksPointGrouping()
        {
            LineSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_local0;
            Algorithm_local0 = default(LineSeriesSonificationContextTracksPointGroupingAlgorithm);
            Algorithm_DefaultValue = default(LineSeriesSonificationContextTracksPointGroupingAlgorithm);
            Algorithm = Algorithm_local0;
            Boolean? Enabled_local1;
            Enabled_local1 = true;
            Enabled_DefaultValue = true;
            Enabled = Enabled_local1;
            Double? GroupTimespan_local2;
            GroupTimespan_local2 = (Double?)15.0;
            GroupTimespan_DefaultValue = (Double?)15.0;
            GroupTimespan = GroupTimespan_local2;
            String Prop_local3;
            Prop_local3 = "y";
            Prop_DefaultValue = "y";
            Prop = Prop_local3;
            CustomFields = new Hashtable();
        }
        public LineSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private LineSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        public Double? GroupTimespan { get; set; }
        private Double? GroupTimespan_DefaultValue { get; set; }
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache short-circuits the build, so property changes made after the first
            // non-empty result are not reflected; an empty result is rebuilt on every call.
            if ((h.Count > 0))
            {
                return h;
            }
            // default(...) of the enum is the value 0, so assigning whichever member has value 0
            // looks the same as leaving it unset; any other value is written as its ToString name
            // passed through FirstCharacterToLower.
            if ((Algorithm != Algorithm_DefaultValue))
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Lifted nullable comparison against true: false is written, and null also differs
            // from true, so it is added as a null value.
            if ((Enabled != Enabled_DefaultValue))
            {
                h.Add("enabled", Enabled);
            }
            // Example: 15 or 15.0 equals the default and is skipped, 30.0 is written as 30.0, and
            // null is written as a null entry.
            if ((GroupTimespan != GroupTimespan_DefaultValue))
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            // String inequality compares text, so any "y" counts as default; null or other text is
            // written.
            if ((Prop != Prop_DefaultValue))
            {
                h.Add("prop", Prop);
            }
            // CustomFields must be non-null because Count is read. Custom keys go in last and are
            // skipped when a typed property already produced that key. For example, a custom
            // "enabled" is dropped when Enabled is false but kept when Enabled is left true.
            if ((CustomFields.Count > 0))
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Never builds the table itself: before ToHashtable or IsDirty has produced entries, or
        /// when nothing differs from the defaults, it returns an empty string.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Builds through ToHashtable, so calling it fills the cache that ToJSON and later
        /// ToHashtable calls return.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (((this.ToHashtable(highcharts)).Count > 0) == true);
        }
    }
}
