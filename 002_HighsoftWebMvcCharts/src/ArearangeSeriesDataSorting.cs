/*
 * Collects the data-sorting options of an area-range series into a Hashtable that keeps only
 * values differing from their constructor defaults, plus custom fields. ToHashtable builds the
 * table into h and caches it; IsDirty calls it to test for entries, and ToJSON only serializes
 * what h already holds, so one of those two must run first.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ArearangeSeriesDataSorting : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods: once it has entries, ToHashtable returns it
        /// unchanged, so later property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ArearangeSeriesDataSorting()
        {
            this.CustomFields = new Hashtable();

            Enabled = Enabled_DefaultValue = null;
            MatchByName = MatchByName_DefaultValue = null;
            // SortKey starts at "y"; setting it to null still differs from that default, so the
            // table then gets "sortKey" with a null value.
            SortKey = SortKey_DefaultValue = "y";
        }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public bool? MatchByName { get; set; }
        private bool? MatchByName_DefaultValue { get; set; }

        public string SortKey { get; set; }
        private string SortKey_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Nullable comparison treats null as equal to null, so an unset Enabled is left out
            // while true or false is written.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }

            if (MatchByName != MatchByName_DefaultValue)
            {
                h.Add("matchByName", this.MatchByName);
            }

            if (SortKey != SortKey_DefaultValue)
            {
                h.Add("sortKey", this.SortKey);
            }

            // CustomFields must not be null here, since Count is read directly; keys already set
            // by a named option are skipped, so the named value wins.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cache; if nothing filled it, the result is an empty string, not "{}".
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Fills the cache as a side effect, so a following ToHashtable call returns this same
            // table.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
