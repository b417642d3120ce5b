/*
 * Turns the custom options of a volume mapping into a hashtable and JSON text. There are no typed
 * settings. ToHashtable copies CustomFields into the private table h once it can and returns that
 * table on every later call, and ToJSON and IsDirty read the same table.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps a data property value to the volume of an audio track.
    /// </summary>
    public class StreamgraphSeriesSonificationTracksMappingVolume : BaseObject
    {
        public StreamgraphSeriesSonificationTracksMappingVolume()
        {
            CustomFields = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Provides the option to set custom options on object.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        #region Internals
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // A later change to CustomFields is ignored once h holds an entry, since the table
                // is returned before the copy loop.
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        // Each key and value is copied as it is, so the JSON uses the custom key
                        // unchanged.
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
                // Produces "" when h is empty, including before ToHashtable has run.
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
