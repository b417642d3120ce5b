/*
 * Builds the pitch mapping options as a key/value table. Each setting is written only when it
 * differs from the value the constructor gave it, and custom fields are then added under keys not
 * yet used. The table is cached in h on its first non-empty build, IsDirty fills it by calling
 * ToHashtable, and ToJSON serializes only that cache.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // The string settings are compared by value, so setting MapTo back to "y", or Max to
            // "c6", leaves it out again.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale is compared by reference. Assigning any new list, even an empty one, writes
            // "scale", while items added to this constructor list keep it equal to its default, so
            // it is not written.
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

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Example: MapTo = "x" with everything else at its default gives a table with the
            // single entry mapTo = "x".
            if (this.MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo);
            }

            if (this.Max != Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }

            if (this.Min != Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }

            if (this.Scale != Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }

            if (this.Within != Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Named settings go in first, so a custom "max" key is skipped whenever Max
                    // differs from "c6".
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
            if (h.Count > 0)
            {
                // Before any ToHashtable or IsDirty call h is empty, and the result is an empty
                // string.
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
