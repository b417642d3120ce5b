/*
 * Supplies the frequency part of a default instrument's mapping through CustomFields only. The
 * parent Mapping nests this table under 'frequency' when IsDirty finds at least one entry.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ScatterSeriesSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is kept, so adding CustomFields entries after a parent has
            // built its options leaves the output unchanged.
            if (this.h.Count > 0)
            {
                return this.h;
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
            if (this.h.Count > 0)
            {
                // Example: with CustomFields {"a": 1} already copied, this returns {"a":1}.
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
