/*
 * Carries free-form options for a track's frequency mapping into the chart configuration.
 * ToHashtable copies CustomFields into the cached table h once and returns that table afterwards.
 * IsDirty is true when the table has entries, and ToJSON serializes the table only after it has
 * been filled.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define mappings for frequency in the track.
    /// </summary>
    public class CylinderSeriesSonificationContextTracksMappingFrequency : BaseObject
    {

        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracksMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Custom fields to add to the setting object.
        /// </summary>

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once cached, the table is returned unchanged, so later edits to CustomFields are
            // ignored.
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
            // Reads only the cache, so it returns an empty string until ToHashtable or IsDirty has
            // run with a custom field set.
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
