/*
 * Wraps free-form custom fields for a nested chart option. ToHashtable copies CustomFields into
 * the cached table h, IsDirty reports whether that gave any entry, and ToJSON serializes h as it
 * stands.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class SonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SonificationDefaultInstrumentOptionsMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// With no built-in properties the result is exactly the CustomFields entries. After the
        /// first non-empty call, later additions to CustomFields are ignored.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
              return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!(h.ContainsKey(key)))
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
                string serializedString = JsonConvert.SerializeObject(h);

                return serializedString;
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
