/*
 * Builds the option table for a pitch mapping. Each named setting is emitted only when it differs
 * from the value the constructor stored as its default, and then CustomFields entries are added
 * under keys that are still free. The table is cached in h, and IsDirty fills it through
 * ToHashtable. ToJSON serializes whatever h holds, or returns an empty string while h is empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class VectorSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Each property and its private default start as the same value, so a fresh instance
            // emits nothing.
            this.MapTo = this.MapTo_DefaultValue = "y";

            this.Max = this.Max_DefaultValue = "c6";

            this.Min = this.Min_DefaultValue = "c2";

            this.Scale = this.Scale_DefaultValue = new List<double>();

            this.Within = this.Within_DefaultValue = "yAxis";

            this.CustomFields = new Hashtable();
        }

        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // Strings compare by value here, so setting MapTo back to "y" leaves it out, while "x"
            // adds mapTo: "x".
            if (MapTo != MapTo_DefaultValue) {
                h.Add("mapTo", MapTo);
            }

            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }

            // Scale is a List, so this compares references: assigning any new list, even an empty
            // one, adds scale, while adding items to the default list in place does not.
            if (Scale != Scale_DefaultValue) {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue) {
                h.Add("within", Within);
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
