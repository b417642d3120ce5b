/*
 * Turns the free-form options for a track's gap-between-notes mapping into a Hashtable or a JSON
 * string for the chart configuration. ToHashtable copies the CustomFields entries into the private
 * cache h, and IsDirty calls it and checks for entries. ToJSON serializes that cache but does not
 * build it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define mappings for gap between notes in the track.
    /// </summary>
    public class CylinderSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {

        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracksMappingGapBetweenNotes()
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
                // CustomFields must not be null. With no entries the cache stays empty, IsDirty
                // returns false, and the next call checks again.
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
            // Returns an empty string when nothing has been cached yet, even if custom fields
            // exist.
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
