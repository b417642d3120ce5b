/*
 * Builds the option table for the pitch mapping that the mapping object nests under "pitch".
 * ToHashtable adds each property that differs from the value the constructor gave it, under a
 * camel-case key, then appends custom fields. The table is cached in h. IsDirty builds it, and
 * ToJSON serializes the cache, so ToJSON returns an empty string until ToHashtable or IsDirty has
 * run.
 */
using System.Collections;
using System.Collections.Generic;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class NetworkgraphSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        public NetworkgraphSeriesSonificationContextTracksMappingPitch()
        {
            // Each default is taken from the same expression as its property, so a new instance
            // emits nothing. The string options compare by value, so reassigning "c6" to Max still
            // counts as unchanged.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Property and default start as the same list instance, so items added to it are not
            // emitted. Only assigning a different list, even an empty one, emits "scale".
            Scale = Scale_DefaultValue = new List<double>();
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

        /// <summary>
        /// Cache filled by the first build that finds anything to emit and returned on every later
        /// call.
        /// </summary>
        private readonly Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache comes back without rereading the properties.
            if (h.Count > 0) {
                return h;
            }

            if (MapTo != MapTo_DefaultValue) {
                h.Add("mapTo", MapTo);
            }

            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }

            // This compares list references, not contents, so it follows the instance rule noted
            // at the constructor.
            if (Scale != Scale_DefaultValue) {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue) {
                h.Add("within", Within);
            }

            // CustomFields must not be null. A custom key is skipped when a named option such as
            // "max" already wrote it.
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
            // This serializes the cache as it stands and does not build it.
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
