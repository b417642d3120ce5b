/*
 * Holds a track mapping's pitch options as plain values in MapTo, Max, Min, Scale and Within, each
 * starting equal to a private default twin. ToHashtable writes only the values that differ from
 * their defaults, plus custom fields with free keys, into the cached table h. The mapping nests
 * this table under "pitch" unless its PitchString or PitchNumber replaces that entry.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Highsoft.Web.Mvc.Charts;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class VennSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        Hashtable h = new Hashtable();

        public VennSeriesSonificationContextTracksMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new System.Collections.Hashtable();
        }
        public string MapTo { get; set; }
        string MapTo_DefaultValue { get; set; }
        public string Max { get; set; }
        string Max_DefaultValue { get; set; }
        public string Min { get; set; }
        string Min_DefaultValue { get; set; }
        public List<double> Scale { get; set; }
        List<double> Scale_DefaultValue { get; set; }
        public string Within { get; set; }
        string Within_DefaultValue { get; set; }
        /// <summary>
        /// custom parameters
        ///</summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty build is cached, so options changed afterwards keep their
            // earlier output.
            if (h.Count > 0)
            {
                return h;
            }
            // Strings compare by value, so setting Max back to "c6" writes nothing, while "c5"
            // yields "max": "c5".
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

            // Lists compare by reference, so only assigning a different List object, even an empty
            // one, makes "scale" appear. The list instance itself goes into the table.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // Custom keys such as "max" are skipped when the typed option has already written
            // them.
            if (CustomFields.Count > 0)
            {
                foreach (string key in CustomFields.Keys)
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
            return h.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : ("");
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
