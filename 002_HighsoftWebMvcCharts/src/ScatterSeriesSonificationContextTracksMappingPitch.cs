/*
 * Holds five pitch-mapping settings for a scatter series track and writes only the ones that
 * differ from their constructor values into a Hashtable keyed by lower-camel option names.
 * ToHashtable fills the private table h once and then returns that same table on later calls.
 * IsDirty reports whether h has entries, and ToJSON serializes whatever h already holds.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class ScatterSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        public ScatterSeriesSonificationContextTracksMappingPitch()
        {
            this.MapTo = MapTo_DefaultValue = @"y";
            this.Max = Max_DefaultValue = @"c6";
            this.Min = Min_DefaultValue = @"c2";
            // Scale and its default field share one list instance, and the check below compares by
            // reference. So 'scale' is written only after Scale is assigned a different list, even
            // an empty one.
            this.Scale = Scale_DefaultValue = new List<double>();
            this.Within = Within_DefaultValue = @"yAxis";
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

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once any entry exists, the table is returned as is, so property changes made after
            // the first non-empty build do not appear. An empty table is rebuilt on each call.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.MapTo != this.MapTo_DefaultValue)
            {
                this.h.Add("mapTo", MapTo);
            }

            if (this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", Max);
            }

            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", Min);
            }

            if (this.Scale != this.Scale_DefaultValue)
            {
                this.h.Add("scale", Scale);
            }

            if (this.Within != this.Within_DefaultValue)
            {
                this.h.Add("within", Within);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON does not build the table itself, so it returns an empty string unless
            // ToHashtable or IsDirty has already filled h.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
