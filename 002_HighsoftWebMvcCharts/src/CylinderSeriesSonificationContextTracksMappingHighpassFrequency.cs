/*
 * Supplies the frequency settings of a highpass filter mapping, which hold only free-form
 * CustomFields. ToHashtable copies them once into the cached table h. When IsDirty finds that
 * table non-empty, the enclosing highpass object stores the same table under its frequency key.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define mappings for frequency in the highpass filter.
    /// </summary>
    public class CylinderSeriesSonificationContextTracksMappingHighpassFrequency : BaseObject
    {

        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracksMappingHighpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Custom fields to add to the setting object.
        /// </summary>

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build this cache is returned as it is, so fields added to
            // CustomFields later never appear.
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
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
            // Nothing is built here; without an earlier ToHashtable or IsDirty call the result is
            // an empty string.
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
