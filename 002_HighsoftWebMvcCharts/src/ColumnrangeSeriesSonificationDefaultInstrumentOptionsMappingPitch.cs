/*
 * Builds a Hashtable that holds only the settings that differ from the defaults set in the
 * constructor, followed by any CustomFields. The table is cached in h. IsDirty builds it and
 * reports whether it is non-empty, and ToJSON serializes the cached table as it stands. Both
 * string and list settings are compared with !=, which means value equality for strings and
 * reference identity for the list.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each property starts equal to its _DefaultValue twin, so a fresh instance writes
            // nothing and IsDirty returns false.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double> {  };
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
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
            // After a non-empty build the cached table is reused, so later property changes are
            // not reflected.
            if (h.Count > 0)
            {
                return h;
            }

            // Strings compare by value: Max = "c5" writes "max": "c5", while setting it back to
            // "c6" writes nothing.
            if (MapTo != MapTo_DefaultValue) { h.Add("mapTo", MapTo); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            // List equality here is by reference. Adding numbers to the default list leaves
            // "scale" unwritten, but assigning any new list, even an empty one, writes it.
            if (Scale != Scale_DefaultValue) { h.Add("scale", Scale); }
            if (Within != Within_DefaultValue) { h.Add("within", Within); }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed options are added first, so a custom entry such as "min" is skipped
                    // whenever Min was written.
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
            // Returns an empty string unless ToHashtable or IsDirty has already filled h.
            if (h.Count > 0)
            {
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
