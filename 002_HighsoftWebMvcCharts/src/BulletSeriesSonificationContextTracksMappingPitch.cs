/*
 * Builds the pitch options of a track mapping as a Hashtable holding only the settings that differ
 * from the defaults set in the constructor, plus CustomFields for keys still free. The result is
 * cached, so the first non-empty build fixes what the parent mapping nests under "pitch".
 */
using System.Collections;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        public BulletSeriesSonificationContextTracksMappingPitch()
        {
            // String defaults are compared by value, so explicitly setting Max to "c6" or MapTo to
            // "y" equals the default and is omitted; Max "c5" would appear as "max": "c5".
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

        internal override Hashtable ToHashtable(Highcharts highcharts) {

            // A non-empty cache is returned as is, so properties changed after the first
            // productive call do not reach the output.
            if (this.h.Count > 0) {
                return this.h;
            }

            if (this.MapTo != this.MapTo_DefaultValue) { this.h.Add("mapTo", this.MapTo); }
            if (this.Max != this.Max_DefaultValue) { this.h.Add("max", this.Max); }
            if (this.Min != this.Min_DefaultValue) { this.h.Add("min", this.Min); }
            // List<double> is compared by reference, so Scale is emitted only when a different
            // list object is assigned; adding numbers to the default list leaves "scale" out.
            if (this.Scale != this.Scale_DefaultValue) { this.h.Add("scale", this.Scale); }
            if (this.Within != this.Within_DefaultValue) { this.h.Add("within", this.Within); }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom key such as "max" is skipped when the matching property already
                    // wrote it.
                    if (!h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts) {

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
