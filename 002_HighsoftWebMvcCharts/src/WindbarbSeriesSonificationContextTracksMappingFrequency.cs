/*
 * Holds a frequency mapping made only of custom fields and turns it into a table for JSON output.
 * ToHashtable copies CustomFields into the cached table h. IsDirty runs that copy and reports
 * whether anything landed. ToJSON serializes h only once it is filled, so IsDirty or ToHashtable
 * has to run first.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Frequency mapping along the Y axis in Hertz.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracksMappingFrequency : BaseObject
    {
        Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingFrequency ()
        {
            this.CustomFields = new Hashtable();
        }

        /// <exclude />
        public Hashtable CustomFields { get; set; }

        /// <exclude />
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is returned unchanged, so keys added to CustomFields
            // afterwards never show up. An empty h is rebuilt on every call.
            if (h.Count > 0)
            {
                return h;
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

            return h;
        }

        /// <exclude />
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <exclude />
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
