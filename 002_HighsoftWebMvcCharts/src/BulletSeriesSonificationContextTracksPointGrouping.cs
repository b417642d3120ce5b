/*
 * Builds the point grouping options of a sonification track as a Hashtable that holds only the
 * settings changed from their constructor defaults, plus CustomFields for keys still free. The
 * enum Algorithm is written as text, while the other settings go in as they are. The result is
 * cached, and IsDirty and ToJSON work from that cache.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public BulletSeriesSonificationContextTracksPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        public BulletSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private BulletSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {

            // A non-empty cache is returned as is, so settings changed after the first productive
            // call are ignored.
            if (this.h.Count > 0) {
                return this.h;
            }

            // The enum name from ToString is passed through highcharts.FirstCharacterToLower
            // before it is stored; leaving Algorithm at Minmax emits nothing.
            if (this.Algorithm != this.Algorithm_DefaultValue) {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Nullable values compare with lifted equality: Enabled false gives "enabled": false,
            // and Enabled null also differs from true, so it stores a null value.
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled); }
            // Example: GroupTimespan 15 matches the default and is omitted, while 30 gives
            // "groupTimespan": 30.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) { h.Add("groupTimespan", this.GroupTimespan); }
            if (this.Prop != this.Prop_DefaultValue) { h.Add("prop", this.Prop); }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // CustomFields must not be null, since Count is read unconditionally; a custom
                    // "prop" or "enabled" is skipped when the matching setting already wrote it.
                    if (!h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); }
                }
            }
            return this.h;

        }

        internal override string ToJSON(Highcharts highcharts) {

            // Does not build the table itself; it returns an empty string until ToHashtable or
            // IsDirty has stored an entry.
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
