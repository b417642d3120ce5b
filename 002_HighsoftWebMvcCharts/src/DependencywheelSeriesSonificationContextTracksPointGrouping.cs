/*
 * Turns one group of options into a Hashtable that holds only the options whose values differ from
 * the defaults set in the constructor, plus any custom entries, ready to be serialized with
 * Newtonsoft.Json. ToHashtable fills the private table h and keeps it, so once h holds an entry,
 * later calls return it unchanged. IsDirty works by calling ToHashtable. ToJSON only reads h, so
 * it returns an empty string unless one of the other two has already run and found something to
 * write.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class DependencywheelSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        public DependencywheelSeriesSonificationContextTracksPointGrouping()
        {
            // Each option and its _DefaultValue twin start with the same value, so a new object
            // writes nothing until a property is changed.
            this.Algorithm = this.Algorithm_DefaultValue = default(DependencywheelSeriesSonificationContextTracksPointGroupingAlgorithm);
            this.Enabled = this.Enabled_DefaultValue = true;
            // GroupTimespan set to 15 writes nothing. Set to 20, it writes "groupTimespan": 20.
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }

        public DependencywheelSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private DependencywheelSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// In milliseconds.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Algorithm != this.Algorithm_DefaultValue) h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            if (this.Enabled != this.Enabled_DefaultValue) h.Add("enabled", this.Enabled);
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) h.Add("groupTimespan", this.GroupTimespan);
            if (this.Prop != this.Prop_DefaultValue) h.Add("prop", this.Prop);

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Keys already written by the named options are skipped, so a custom field
                    // cannot override them. Calling Add with a key already in h would throw.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
