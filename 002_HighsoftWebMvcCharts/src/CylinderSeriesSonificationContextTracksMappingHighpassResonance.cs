/*
 * Supplies the resonance settings of a highpass filter mapping as free-form CustomFields.
 * ToHashtable fills the cached table h from them on the first call that finds any. IsDirty reports
 * whether that table has entries, and ToJSON serializes it once it is filled.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define mappings for resonance in the highpass filter.
    /// </summary>
    public class CylinderSeriesSonificationContextTracksMappingHighpassResonance : BaseObject
    {

        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracksMappingHighpassResonance()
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
                // A null CustomFields throws here. An empty one leaves the cache empty, so the
                // enclosing highpass object omits its resonance key.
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
            // Serializes only what the cache already holds and returns an empty string otherwise.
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
