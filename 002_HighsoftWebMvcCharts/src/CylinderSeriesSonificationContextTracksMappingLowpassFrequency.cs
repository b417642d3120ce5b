/*
 * Supplies the frequency settings of a lowpass filter mapping, which consist of free-form
 * CustomFields only. ToHashtable copies them into the cached table h, and IsDirty reports whether
 * it has entries. The enclosing lowpass object nests this same table under its frequency key.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define mappings for frequency in the lowpass filter.
    /// </summary>
    public class CylinderSeriesSonificationContextTracksMappingLowpassFrequency : BaseObject
    {

        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracksMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Custom fields to add to the setting object.
        /// </summary>

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // Requires a non-null CustomFields. Two entries such as a and b yield a two-entry
                // table, while none leave the table empty and IsDirty false.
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
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Depends on an earlier build of the cache and returns an empty string before one.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
