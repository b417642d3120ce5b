using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Duration of a note in milliseconds. If given as an array,
    /// the first value is the minimum duration and the second value
    /// is the maximum duration. Only applies to percussion instruments
    /// that are not of sample type and currently only supported with
    /// the MIDI instrument module.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracksMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Cache of collected entries. It is returned unchanged once non-empty.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingNoteDuration ()
        {
            // No named options exist here. A minimum and maximum pair, or any other setting, must
            // go through CustomFields.
            this.CustomFields = new Hashtable();
        }

        /// <exclude />
        public Hashtable CustomFields { get; set; }

        /// <exclude />
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // With no custom fields the cache stays empty, and each call re-scans.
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
            // Empty output is "" rather than "{}".
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <exclude />
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Controls whether the parent mapping emits "noteDuration".
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
