/*
 * Collects the pitch mapping settings that differ from their constructor defaults, plus any
 * CustomFields keys not already used, into a cached table. The constructor stores each default in
 * a private twin property, and ToHashtable compares each setting against that twin to decide what
 * to emit. IsDirty is true when at least one entry results, and ToJSON serializes the cached
 * table.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    public class PolygonSeriesSonificationTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationTracksMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>() {  };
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
            if (h.Count > 0)
            {
                return h;
            }
            // Strings compare by value. For example, MapTo "x" adds "mapTo":"x", "y" adds nothing,
            // and null adds a null entry.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }

            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            // Equals on lists compares references. Assigning any new list, even an empty one,
            // emits "scale", while adding numbers to the default list in place leaves it omitted.
            if (!Equals(Scale, Scale_DefaultValue))
            {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            // With CustomFields.

            if (CustomFields.Count > 0)
            {
                // A typed option wins over a CustomFields entry with the same key. For example,
                // Max "c5" together with CustomFields["max"] = "c7" yields "max":"c5".
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
