/*
 * Holds data-sorting options for streamgraph series and emits only those changed from their
 * constructor defaults, with custom fields merged after them. ToHashtable or IsDirty builds the
 * table and caches it in h, and ToJSON serializes that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsStreamgraphDataSorting : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphDataSorting()
        {
            // Enabled and MatchByName default to null, so assigning false emits the key with
            // false, while assigning null back leaves it out.
            this.Enabled = this.Enabled_DefaultValue = null;
            this.MatchByName = this.MatchByName_DefaultValue = null;
            this.SortKey = this.SortKey_DefaultValue = "y";
            CustomFields = new Hashtable();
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
            if (h.Count > 0)
            {
                return h;
            }
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled); }
            if (this.MatchByName != this.MatchByName_DefaultValue) { h.Add("matchByName", this.MatchByName); }
            // String != compares text, so SortKey = "x" emits "sortKey": "x" while any string
            // equal to "y" is skipped, and null is emitted as null.
            if (this.SortKey != this.SortKey_DefaultValue) { h.Add("sortKey", this.SortKey); }
            if (this.CustomFields.Count > 0)
            {
                foreach (object k in this.CustomFields.Keys)
                {
                    // Typed settings are added first, so a custom field under the same key, such
                    // as "sortKey", is dropped and does not override them.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, this.CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
